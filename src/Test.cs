/*
 * Each frame, on a left mouse release, raycasts in 2D from the cursor and gives an object named
 * PLAY a short scale punch.
 */
using UnityEngine;

public class Test : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetMouseButtonUp(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            Debug.DrawRay(ray.origin, ray.direction * 10, Color.red);
            RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction);
            // The hit check comes first, since the collider is null on a miss.
            if (hit && hit.collider.gameObject.name == "PLAY")
            {
                Debug.Log("Clicked The PlayBtn");
                iTween.PunchScale(hit.collider.gameObject, iTween.Hash("x", 0.1, "y", 0.1, "time", 0.5));
            }
        }
	}
}
