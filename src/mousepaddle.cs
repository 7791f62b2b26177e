using UnityEngine;

public class mousepaddle : MonoBehaviour {
	public float xmoveSpeed = 15f;
	
	// Update is called once per frame
	void Update () {
		// Scaled by frame time, so speed does not depend on frame rate. At full input and speed
		// 15, a 60 fps frame moves 0.25 units.
		var xmoveAmount = Input.GetAxis("Horizontal") * Time.deltaTime * xmoveSpeed;
		transform.position = transform.position + new Vector3(xmoveAmount, 0, 0);
		
		// Keeps the paddle between x -14 and 14 after the move has been applied.
		var xMaxX = 14f;
		if (transform.position.x <= -xMaxX || 
			transform.position.x >= xMaxX){
			transform.position = 
			new Vector3(Mathf.Clamp(transform.position.x, -xMaxX, xMaxX), 
			            transform.position.y, transform.position.z);
		}
	}

	
	void OnCollisionExit(Collision collisionInfo) {
	    Rigidbody ball = collisionInfo.rigidbody;
	     
	    // Adds half the ball's offset from the paddle centre to its x velocity. A hit 2 units
	    // right of centre adds 1 unit/s to the right.
	    float centerDiff = ball.position.x - transform.position.x; // WHERE THE MAGIC HAPPENS
	    ball.velocity = new Vector3(ball.velocity.x + centerDiff/2, ball.velocity.y, ball.velocity.z); // Just add the difference to the ball's x velocity
	}
}
