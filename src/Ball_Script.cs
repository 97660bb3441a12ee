/*
 * Keeps the ball stopped at the origin, then one second later launches it left or right at random
 * using the static speed that the menu sets. Touching a goal trigger reports that goal's id to
 * GameManager and starts the cycle again.
 */
using UnityEngine;

public class Ball_Script : MonoBehaviour
{
    public GameManager gameManager;
    public Rigidbody2D rb;
    public float Angle;
    public static int movementspeed=0;   


    private void Start()
    {
        Reset();
    }

    private void Push()
    {
        Vector2 force = Vector2.zero;
        force.x = Random.value < 0.5f ? -1 : 1;
        force.y = Random.Range(-Angle, Angle);
        // The vector is not normalized, so vertical tilt adds speed. The speed stays 0, leaving
        // the ball still, unless a difficulty button ran.
        rb.velocity = force * movementspeed;

        
    }

    private void Reset()
    {
        transform.position = Vector3.zero;
        GetComponent<Rigidbody2D>().velocity = Vector2.zero;
        StartCoroutine(WaitBeforeMovingBall());
    }

    private System.Collections.IEnumerator WaitBeforeMovingBall()
    {
        yield return new WaitForSeconds(1);
        Push();
    }

    private void OnTriggerEnter2D(Collider2D collision)
    {
        Goal_Script goal = collision.GetComponent<Goal_Script>();

        if (goal)
        {
            gameManager.OnScoreZoneReached(goal.id);
            Reset();
        }
    }
}
