/*
 * Plays a one-time cutscene when a collider tagged "Player" enters this trigger: it shows
 * bearLife, swaps the other audio for its own sound, stops the jump and joystick animators, and
 * starts the camera and bear animations.
 */
using UnityEngine;

public class ArchCamera : MonoBehaviour
{
    public GameObject camera;
    public GameObject bear;
    public GameObject control;
    public GameObject jump;
    public GameObject jostik;
    public GameObject bearLife;
    Animator bearLifeAnim;
    private GameObject targetPos;
    private Animator anim;
    private Animator bearAnim;
    /// <summary>
    /// Cleared after the first player entry, or by Update once the camera reaches "cam arach", so
    /// the sequence never replays.
    /// </summary>
    private bool canTrigger = true;
    public GameObject audio;

    // Use this for initialization
    void Start()
    {
        anim = camera.GetComponent<Animator>();
        bearAnim = bear.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Checks layer 0 every frame, so reaching this state by any route blocks later triggers.
        if (anim.GetCurrentAnimatorStateInfo(0).IsName("cam arach"))
        {
            canTrigger = false;
        }
    }
    void OnTriggerEnter(Collider obj)
    {
        if (canTrigger)
        {
            if (obj.gameObject.CompareTag("Player"))
            {
                bearLife.SetActive(true);
                audio.GetComponent<AudioSource>().Stop();
                GetComponent<AudioSource>().Play();
                jump.GetComponent<Animator>().enabled = false;
                jostik.GetComponent<Animator>().enabled = false;
                anim.Play("cam arach");
                bearAnim.Play("4LegsTo2Legs");
                canTrigger = false;
            }
        }
    }
}
