using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(AudioSource))] 
public partial class jgMain : MonoBehaviour
{
}
