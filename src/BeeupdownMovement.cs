/*
 * Each frame, sets the Rigidbody2D velocity directly from the two input axes, scaling both by
 * maxSpeed.
 */
using UnityEngine;
public class BeeupdownMovement : MonoBehaviour
{
    public float jumpForce = 5f;
    public float maxSpeed = 5f;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        float horizontal = CFInput.GetAxis("Horizontal");
        GetComponent<Rigidbody2D>().velocity = new Vector2(horizontal * maxSpeed, GetComponent<Rigidbody2D>().velocity.y);

        float vertical = CFInput.GetAxis("Vertical");
        // Reads back the x written just above, so both axes end up set together.
        GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, vertical * maxSpeed);

    }
}
