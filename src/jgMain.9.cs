using UnityEngine;

[RequireComponent(typeof(AudioSource))] 
public partial class jgMain : MonoBehaviour
{
}
