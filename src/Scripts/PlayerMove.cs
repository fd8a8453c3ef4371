/*
 * Moves a Rigidbody from player input and keeps a collision-based score. Each frame, Update reads
 * the axes, applies an upward force while Jump is held, and refreshes the score text. FixedUpdate
 * pushes sideways. Touching "Nutri" objects adds points, and touching "EndLevel" writes a message
 * that depends on the score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class PlayerMove : MonoBehaviour
{
    private Rigidbody rb;
    private float hori;
    private float verti;
  public float jumpForce = 50;
    public float speed = 10;
   
    public int Score;
    public Text screenscore;
    public Text FinalScore;
    bool canScore = true;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        hori = Input.GetAxis("Horizontal");
        verti = Input.GetAxis("Vertical");
        if (Input.GetButton("Jump"))
        {
            // The force is applied every frame the button stays held, so a longer press gives a
            // bigger push.
            rb.AddForce(0f, jumpForce, 0f);
        }
        screenscore.text = Score.ToString();
    }
    private void FixedUpdate()
    {
        // Horizontal input is negated, so an axis value of +1 with speed 10 gives a force of -10
        // along x.
        rb.AddForce(speed * hori * -1, 0 , 0);
    }
    private void OnCollisionEnter(Collision col)
    {
        // canScore stays false for 2 seconds after a counted hit, so any other "Nutri" hits in
        // that time add nothing.
        if (col.gameObject.tag == "Nutri"&& canScore)
        {
            Score ++;
            Debug.Log(Score);
            StartCoroutine(ScoreCooldown());
        }
        // A Score of 24 gets the bad message, while 25 falls through to the next branch.
        if(col.gameObject.tag == "EndLevel"&& Score < 25)
        {
            Debug.Log("Looser");
            FinalScore.text = "You made a bad Caca" + Score.ToString() + "Proteine";
        }
        if (col.gameObject.tag == "EndLevel" && Score >= 25)
        {
            Debug.Log("Good caca");
            FinalScore.text = "You made a Very good Caca" + Score.ToString() + "Proteine";

        }
    }
    IEnumerator ScoreCooldown()
    {
        canScore = false;
        yield return new WaitForSeconds(2);
        canScore = true;
    }
}
