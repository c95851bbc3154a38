/*
 * Scrolls the renderer's main texture sideways each frame; Offset climbs 0.02 per second from -1
 * up to 0, then wraps back to -1.
 */
using UnityEngine;

public class WaterMove : MonoBehaviour {
	public int materialIndex ;
	private Color colr;
	public float Offset;
	public Vector2 uvAnimationRate = new Vector2(0.0f, 0.0f);
	public string textureName = "_MainTex";
	Vector2 uvOffset = Vector2.zero;
	
	// Update is called once per frame
	void Update () 
	{
		Offset=Offset+0.02f*Time.deltaTime ;
		if(Offset >= 0)
		{
			Offset=-1 ;
		}
        GetComponent<Renderer>().material.mainTextureOffset=new Vector2(-Offset,0);
	}
}
