using UnityEngine;

public class XDeskTopMessageControl : MonoBehaviour 
{

	public GameObject XDeskTopMessageTitle;
	public GameObject XDeskTopMessageBody;


	/// <summary>
	/// Hides this message object; the title and body objects keep their contents.
	/// </summary>
	public void XCloseMessage()
	{
		gameObject.SetActive (false);
	}

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
