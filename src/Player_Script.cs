/*
 * Each frame sets the paddle's vertical velocity from one of two input axes, chosen by isPlayer1,
 * and keeps its horizontal velocity.
 */
using UnityEngine;

public class Player_Script : MonoBehaviour
{
    public bool isPlayer1;
    public float speed;

    public Rigidbody2D rb;

    private float movement;

    void Update()
    {
        if (isPlayer1)
        {
            movement = Input.GetAxisRaw("Vertical");

        }
        else
        {
            movement = Input.GetAxisRaw("Vertical2");
        }

            rb.velocity = new Vector2(rb.velocity.x, movement* speed);
        
    }

    
}
