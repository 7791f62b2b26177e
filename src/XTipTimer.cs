/*
 * Adds frame time while its object is active and hides the object after 1.5 seconds, zeroing the
 * count so each showing lasts as long.
 */
using UnityEngine;

public class XTipTimer : MonoBehaviour
{
    public float XTipTime;


    void Start()
    {
        XTipTime = 0f;
    }

    void Update()
    {
        XTipTime = XTipTime + Time.deltaTime;
        if (XTipTime >= 1.5f)
        {
            XTipOff();
        }
    }

    public void XTipOff()
    {
        this.gameObject.SetActive(false);
        XTipTime = 0f;
    }
}
