/*
 * Builds a vertical slider out of two GUITextures. Start sizes the track and thumb from a 1280x800
 * layout and stores the thumb's allowed heights in viewport units. Update starts a drag when the
 * button is held over the thumb and keeps it going until release. moveThumb clamps the thumb and
 * maps its height linearly into minLimit..maxLimit.
 */
using UnityEngine;

public class ColorScript : MonoBehaviour {
	public GUITexture SliderBG;
	public GUITexture SliderThumb;
	Vector2 ThumbPos;
	float minY;
	float maxY;
	bool canMove;
	public GUIText min;
	public GUIText max;
	public GUIText output;
	public GUIText OutPutValueText;
	Rect BounderyRect = new Rect();
	
	public float minLimit;
	public float maxLimit;
	public float outputValue;
	
	int touchid;
	
	void Start () {//Initialize the variables
		
		SliderBG.pixelInset = new Rect(0, 0, Screen.width * 366 / 1280, Screen.height * 96 / 800);
		SliderThumb.pixelInset = new Rect(0, 0,Screen.width * 126 / 1280, Screen.height * 34 / 800);
		BounderyRect = SliderBG.GetScreenRect();
		minY = SliderBG.GetScreenRect().yMin / Screen.height ;
		// Subtracting the thumb's height in viewport units makes maxY the highest bottom edge that
		// still keeps the whole thumb inside the track.
		maxY = (SliderBG.GetScreenRect().yMax / Screen.height)-(SliderThumb.GetScreenRect().yMax/Screen.height-SliderThumb.GetScreenRect().yMin/Screen.height);
		outputValue = minLimit;
	}
	
	void Update () {
		if(Input.GetMouseButton(0))
		{
			
			
			if(SliderThumb.GetScreenRect().Contains(Input.mousePosition))
			{
				
				canMove = true;
				moveThumb(new Vector2(Input.mousePosition.x/Screen.width, Input.mousePosition.y/Screen.height));
			}
		}
		
		if(Input.GetMouseButtonUp(0))
		{
			
			canMove = false;
		}
		
		// Once a drag starts, the thumb follows the cursor even after it leaves the thumb's
		// rectangle.
		if(canMove)
		{
			moveThumb(new Vector2(Input.mousePosition.x/Screen.width, Input.mousePosition.y/Screen.height));
		}
	}
	/** !
    * 	This function will move the calibration slider based on touch inputs.
    * 
    *	\param Vector2 TouchPos Where the thumb contacts on x and y axis.
    */
	void moveThumb(Vector2 TouchPos)
	{
		SliderThumb.transform.position = new Vector3(SliderThumb.transform.position.x, Mathf.Clamp(TouchPos.y,minY,maxY), 4);
		// Example: with minY 0.2, maxY 0.4 and thumb y 0.3, the fraction is 0.5; with limits 0 and
		// 60 the value is 30, and the label shows 60 - 30 = 30.
		outputValue =  minLimit + ((SliderThumb.transform.position.y - minY) / (maxY - minY)) * (maxLimit - minLimit);
		output.text="OutPut : "+(60-UnityEngine.Mathf.RoundToInt(outputValue));
	}
}
