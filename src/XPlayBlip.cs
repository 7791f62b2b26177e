using UnityEngine;

/// <summary>
/// Click sound reachable through the static PB, which holds the last instance to run Awake.
/// </summary>
public class XPlayBlip : MonoBehaviour
{
    public static XPlayBlip PB;
    public AudioClip blip;
    public AudioSource source;

    void Awake()
    {
        // Set in Awake so callers in other objects' Start can already use PB.
        PB = this;
        source = GetComponent<AudioSource>();
    }
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void PlayBlip()
    {
        source.PlayOneShot(blip, 1f);
    }
}
