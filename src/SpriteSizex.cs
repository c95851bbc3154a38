/*
 * Each frame, stretches this object's sprite to fill the main orthographic camera's view, scaling
 * x and y separately, so the sprite's aspect ratio is not kept.
 */
using UnityEngine;

//Marrakesh Takes a Fall Oyunu Mobile SpriteSize Scripti
//Responsive Spriteları Farklı Tablet/Mobil cihazlar için boyutlandırır.
public class SpriteSizex : MonoBehaviour
{
    void Update()
    {
        Resize();

    }

    void Resize()
    {
        //Canvas/Spritelar için
        SpriteRenderer renderer = GetComponent<SpriteRenderer>();
        if (renderer == null)
        {
            return;
        }
        transform.localScale = new Vector3(1, 1, 1);

        float width = renderer.sprite.bounds.size.x;
        float height = renderer.sprite.bounds.size.y;
        // Orthographic size is half the view height, so it is doubled. For size 5 at 1920x1080
        // this gives a height of 10 and a width of about 17.78, and a sprite 4 units wide gets an
        // x scale of about 4.44.
        float worldScreenHeight = Camera.main.orthographicSize * 2.0f;
        float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;
        Vector3 tempScale = transform.localScale;
        tempScale.x = worldScreenWidth / width;
        transform.localScale = tempScale;
        Vector3 tempScale1 = transform.localScale;
        tempScale1.y = worldScreenHeight / height;
        transform.localScale = tempScale1;
    }
}
