/*
 * Component with an empty per-frame Update, so attaching it has no effect.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
    public class CheatCodes : MonoBehaviour
    {

        void Update()
        {
        }
    }
}
