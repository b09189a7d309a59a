using UnityEngine;


public class spin : MonoBehaviour
{
    public float speed = 1.0f;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Back times -20 means +20 degrees per second around local z, times speed.
        transform.Rotate(Vector3.back * Time.deltaTime * -20.0f * speed);
    }
}
