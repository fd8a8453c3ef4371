/*
 * Starts this object's AudioSource on load and swaps tracks as the object enters trigger zones
 * tagged "euso", "esto" and "colo". A collision with a "Nutri" object plays a fourth source for
 * one second, and blips are then blocked until two seconds have passed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[RequireComponent(typeof(AudioSource))]
public class soundLauncher : MonoBehaviour
{
    public  AudioSource audioSource;
    public AudioSource audioSource2;
    public AudioSource audioSource3;
    public AudioSource audioSource4;
    private bool playtrigger;
    bool canBlip = true;
    // Start is called before the first frame update
    void Start()
    {
        // Any source set in the inspector for this field is replaced by the one on this object.
        audioSource = GetComponent<AudioSource>();
        audioSource.Play();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "euso")
        {
            audioSource.Play();
        }
        // Each zone stops only the track that came before it in the sequence.
        if (col.gameObject.tag == "esto")
        {
            audioSource.Stop();
            audioSource2.Play();
        }
        if (col.gameObject.tag == "colo")
        {
            audioSource2.Stop();
            audioSource3.Play();
        }
    }
    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "Nutri" && canBlip)
        {
            audioSource4.Play();
            
            canBlip = false;
            StartCoroutine(blip());
        }
    }
    IEnumerator blip()
    {
        yield return new WaitForSeconds(1);
        audioSource4.Stop();
        yield return new WaitForSeconds(1);
        canBlip = true;
    }
}
