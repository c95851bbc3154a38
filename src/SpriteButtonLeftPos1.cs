using UnityEngine;

public class SpriteButtonLeftPos1 : MonoBehaviour {

    public float Offset;

    public float ValueToMovel;
    // Use this for initialization
    void Start () {
        Offset = Screen.width * 0.01f;
        transform.position = new Vector3((Camera.main.orthographicSize * Screen.width / Screen.height) - ValueToMovel, transform.position.y, transform.position.z);
      
    }
	
	// Update is called once per frame
	void Update () {
	   
	}
}
