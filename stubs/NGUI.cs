// Stand-in for the NGUI members that the scripts in src/ use: a label's text and the attribute
// that AnimationOrTween/Enums.cs carries.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

[AttributeUsage(AttributeTargets.All)]
public sealed class DoNotObfuscateNGUI : Attribute
{
}
