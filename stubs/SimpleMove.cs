// Stand-in for the touch-drag component of an outside touch-input asset package, which no registry
// serves. There is no touch input here: the map's code only switches it on and off (enabled).
using UnityEngine;

public class SimpleMove : MonoBehaviour
{
}
