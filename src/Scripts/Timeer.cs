using UnityEngine;
using UnityEngine.UI;

public class Timeer : MonoBehaviour
{
    public float temps = 260;
    public Text timertext;
    public int tempsint;
    // Start is called before the first frame update
    void Start()
    {
        
    }
    

    // Update is called once per frame
    void Update()
    {
        tempsint = Mathf.RoundToInt(temps);
        timertext.text = tempsint.ToString();

        // Only stops after going below zero, so it can end one frame under zero, still shown as 0.
        if (temps >= 0) {
            temps -= Time.deltaTime;
        }
        
        
        
    }
}
