using UnityEngine;

public class ButtonsPoscal : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		Resize ();
	}
	
	// resizes a sprite on the x axis so that it fits the screen width
	void Resize()
	{
		SpriteRenderer spriteRenderer = GetComponent<SpriteRenderer>();
		if(spriteRenderer==null) return;

		transform.localScale = new Vector3(1f,transform.localScale.y,1.0f);
		// world width / height of the sprite
		float spriteWidth = spriteRenderer.sprite.bounds.size.x;
		float spriteHeight = spriteRenderer.sprite.bounds.size.y;
		
		// world height of the screen
		float worldScreenHeight = Camera.main.orthographicSize * 2f;
		// world width of the screen
		// calculated by multiplying the world height with the screen aspect ratio
		float worldWidth = worldScreenHeight / Screen.height * Screen.width;
		
		// fit x
		// use world / sprite width ratio on the x axis
		Vector3 newLocalScale = transform.localScale;
		newLocalScale.x = worldWidth / spriteWidth;
		transform.localScale = newLocalScale;
	}
}
