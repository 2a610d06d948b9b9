/*
 * Keeps a 2D ball moving at a constant speed through its Rigidbody2D; each frame the current
 * velocity direction is rescaled to the set speed, and the ball either faces its motion or spins
 * steadily. Respawn starts it at the origin toward one of two players or along one of four fixed
 * diagonals; Dissapear stops and moves it away.
 */
using System.Collections.Generic;
using UnityEngine;

public class BallMoving : MonoBehaviour
{
    [SerializeField]
    private float speed;

    [SerializeField]
    private Transform player1, player2;

    /// <summary>
    /// Boja k tuji igralcu
    /// </summary>
    [SerializeField]
    private bool flyToPlayers;

    [SerializeField]
    private bool rotateToVelocity;

    [SerializeField]
    private float rotSpeed;

    private Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }
    
    private void Update()
    {
        // Rescaling every frame restores the set speed after collisions; a zero velocity stays
        // zero, since its normalized vector is zero.
        Fly(rb.velocity.normalized);
        
        if(rotateToVelocity)   
            transform.rotation = Quaternion.Euler(0,0,AngleVectorConverter.VectorToAngle(rb.velocity.normalized));
        else
            transform.Rotate(new Vector3(0, 0, rotSpeed * Time.deltaTime));
    }

    public void Fly(Vector2 direction)
    {
        rb.velocity = speed * direction.normalized;
    }

    public void Respawn()
    {
        transform.position = Vector2.zero;
        Fly(GetRandomDirection());   
    }

    /// <summary>
    /// Get random direction
    /// </summary>
    private Vector2 GetRandomDirection()
    {
        // Respawn puts the ball at the origin, so each player's position is also its direction
        // from the ball.
        if (flyToPlayers)
        {
            //50% k enmu ta 50% k tmu
            if (Random.Range(0f, 1f) <= .5f)
                return (player1.position - Vector3.zero).normalized;
            else
                return (player2.position - Vector3.zero).normalized;
        }
        else
        {
            List<Vector2> directions = new List<Vector2>()
        {
            new Vector2(-.75f, -1),
            new Vector2(1, -.75f),
            new Vector2(-1, .75f),
            new Vector2(.75f, 1)
        };
            // The integer overload excludes the upper bound, so the index is 0 to 3.
            return directions[Random.Range(0, directions.Count)];
        }
    }

    public void Dissapear()
    {
        rb.velocity = Vector2.zero;
        transform.position = new Vector2(100, 100);
    }
}
