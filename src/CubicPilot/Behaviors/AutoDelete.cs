/*
 * Deletes its own object once it leaves a fixed play area or its countdown runs out.
 */
using UnityEngine;

namespace CubicPilot.Behaviors
{
    public class AutoDelete : MonoBehaviour
    {
        public bool ObjectMovesForward;
        public float AdditionalTolerance;
        /// <summary>
        /// Infinity minus frame time stays infinity, so the timeout never fires unless something
        /// assigns a finite value.
        /// </summary>
        public float Countdown = float.PositiveInfinity;

        void Update()
        {

            var pos = gameObject.transform.position;

            Countdown -= Time.deltaTime;

            var tolerance = AdditionalTolerance;
            // With tolerance 2, deletion happens past x < -22, y < -12 or y > 12. The right edge x
            // > 22 counts only when ObjectMovesForward is set.
            var deleteMe = 
                Countdown <= 0 ||
                (ObjectMovesForward && pos.x > 20 + tolerance) ||
                pos.x < -20 - tolerance ||
                pos.y < -10 - tolerance ||
                pos.y > 10 + tolerance;

            if(deleteMe)
            {
                Destroy(gameObject);
            }
        }
    }
}
