/*
 * Restores both life labels to 8000 and hides both loss markers and all three loss menus, which
 * returns the display to its starting state.
 */
using UnityEngine;
using UnityEngine.UI;

public class reset : MonoBehaviour
{
    public Text life;
    public Text life2;

    public GameObject lose1;
    public GameObject losemenu1;
    public GameObject lose2;
    public GameObject losemenu2;
    public GameObject losemenu3;

    /// <summary>
    /// The labels are reset as text, so code that parses them with int.Parse must get a valid
    /// integer back.
    /// </summary>
    int startingLife = 8000;
    void Start()
    {
        
    }

  
    void Update()
    {
        
    }

    public void reset1()
    {
        life.text = startingLife.ToString();
        life2.text = startingLife.ToString();

        lose1.SetActive(false);
        losemenu1.SetActive(false);

        lose2.SetActive(false);
        losemenu2.SetActive(false);
        losemenu3.SetActive(false);
    }
}
