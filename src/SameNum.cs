using UnityEngine;
using UnityEngine.UI;
public class SameNum : MonoBehaviour
{
    public Text NUM;
    public Text SameNum1;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Copied every frame so the second text follows any change to NUM.
        SameNum1.text = NUM.text;
    }
}
