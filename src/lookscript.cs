/*
 * Stores a 2D look input from a callback and, each frame it is nonzero, turns its y into a clamped
 * pitch on this object and its x into an accumulated yaw on the parent.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class lookscript : MonoBehaviour
{
    /// <summary>
    /// Keeps the last value read in kamerafunktion until the next callback, so a held input keeps
    /// rotating.
    /// </summary>
    Vector2 kamerabewegung;
    public GameObject player;
    float pitch;
    float minpitch = -30f;
    float maxpitch = 60f;
    float leftright;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public void kamerafunktion (InputAction.CallbackContext context)
    {
        kamerabewegung = context.ReadValue<Vector2>();
    }


    // Update is called once per frame
    void Update()
    {
        Vector3 rotationsvektor = gameObject.transform.eulerAngles;

        if(kamerabewegung != Vector2.zero)
        {
            // Example: y = 1 with deltaTime 0.02 lowers pitch by 0.04 degrees.
            pitch -= kamerabewegung.y * Time.deltaTime * 2;
            leftright += kamerabewegung.x * Time.deltaTime * 2;
            pitch = Mathf.Clamp(pitch, minpitch, maxpitch);

            Vector3 pitchtransfer = gameObject.transform.localEulerAngles;
            pitchtransfer.x = pitch;
            transform.localEulerAngles = pitchtransfer;
            // Yaw is applied to the parent, so this object needs a parent transform.
            Vector3 yawtransfer = transform.parent.localEulerAngles;
            yawtransfer.y = leftright;
            transform.parent.localEulerAngles = yawtransfer;
        }

    }
}
