/*
 * Moves a Rigidbody from Input System callbacks: handlers store the latest move vector,
 * FixedUpdate applies it as a force each physics step, and a jump is allowed once per contact with
 * an object tagged Floor.
 */
using UnityEngine;
using UnityEngine.InputSystem;


using UnityEngine.EventSystems;
public class Movmentscript : MonoBehaviour
{
    Rigidbody rb;
    Vector2 moveinput; 
    Vector2 camerapos;
    GameObject child;
    Rigidbody kamerarb;
    bool jumpallowed = false;

    // Start is called before the first frame update
    void Start()


    {
        rb = GetComponent<Rigidbody>();
    }
    public void Movmentfunc(InputAction.CallbackContext context)
    {
        moveinput = context.ReadValue<Vector2>();

    }
    public void camerafunc(InputAction.CallbackContext context)
    {
        camerapos = context.ReadValue<Vector2>();
        Debug.Log(camerapos);

    }
    private void FixedUpdate()
    {

        // Input x and y map to world x and z; for example, input (1, 0) at a 0.02 s step gives a
        // force of 30 along x.
        Vector3 moveDirection = new Vector3(moveinput.x, 0, moveinput.y)*1500 *Time.deltaTime; 

       rb.AddForce(moveDirection) ;

    }

    public void jump(InputAction.CallbackContext context)
    {
        if (context.performed && jumpallowed)
        {
            // A fixed impulse, so the jump height does not depend on the frame rate.
            rb.AddForce(0, 3, 0, ForceMode.Impulse);
            jumpallowed = false;

        }
        
    }
    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Floor")
        {
            jumpallowed = true;
        }
        else
        {
            Debug.Log(" no floor");
        }
    }
}
