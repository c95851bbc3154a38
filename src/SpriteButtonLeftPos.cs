using UnityEngine;

public class SpriteButtonLeftPos : MonoBehaviour {

    public float Offset;
    public float ValueToMove;
    // Use this for initialization
    void Start () {
        Offset = Screen.width * 0.01f;
        transform.position = new Vector3(-((Camera.main.orthographicSize * Screen.width / Screen.height) - Offset * ValueToMove), transform.position.y, transform.position.z);
      
    }
	
	// Update is called once per frame
	void Update () {
	   
	}
}
