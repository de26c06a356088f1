/*
 * Switches the player between walking and driving a car. While a collider tagged "Player" stays in
 * this object's trigger, the enter button shows. entercar and exitcar toggle the same objects in
 * opposite directions: the cameras, the control panels, the four extra objects, the minimap target
 * and the car's physics.
 */
using UnityEngine;
using UnityEngine.UI;
using EVP;

public class CarEnter : MonoBehaviour
{
    public GameObject car;
    public GameObject character;
    public GameObject carcamera;


    public GameObject charactercamera;

    public GameObject enterbutton;
    public GameObject exitbutton;
    public GameObject carcontrols;
    public GameObject charactercontrols;
    public GameObject characterpoint;
    public GameObject objectshow;
    public GameObject objectshow1;
    public GameObject objectshow2;
    public GameObject objectshow3;
    public GameObject mapitem;

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }


    public void OnTriggerStay(Collider other)
    {


        // This runs on every physics step while the player is inside, so the button keeps being
        // shown. The tag check is case-sensitive.
        if (other.tag.Equals("Player"))
        {

            enterbutton.SetActive(true);
        }
    }


    public void OnTriggerExit(Collider other)
    {

        // Any collider that leaves hides the button, not only the player.
        enterbutton.SetActive(false);
    }
    public void entercar()
    {
        exitbutton.SetActive(true);
        character.SetActive(false);
        mapitem.GetComponent<bl_MiniMap>().m_Target = car;
        objectshow.SetActive(true);
        objectshow1.SetActive(true);
        objectshow2.SetActive(true);
        objectshow3.SetActive(true);
        charactercamera.SetActive(false);
        // The car simulates only while driving. exitcar makes it kinematic and paused again, which
        // freezes it in place.
        car.GetComponent<Rigidbody>().isKinematic = false;
        car.GetComponent<RigidbodyPause>().pause = false;
        carcamera.SetActive(true);
        carcontrols.SetActive(true);
        charactercontrols.SetActive(false);
    }

    public void exitcar()
    {
        enterbutton.SetActive(true);
        exitbutton.SetActive(false);
        character.SetActive(true);
        objectshow.SetActive(false);
        objectshow1.SetActive(false);
        objectshow2.SetActive(false);
        objectshow3.SetActive(false);
        mapitem.GetComponent<bl_MiniMap>().m_Target = character;
        charactercamera.SetActive(true);
        car.GetComponent<Rigidbody>().isKinematic = true;
        carcamera.SetActive(false);
        carcontrols.SetActive(false);
        charactercontrols.SetActive(true);
        car.GetComponent<RigidbodyPause>().pause = true;

        // Without this step, the reactivated character would reappear where it was when it
        // entered.
        character.transform.position = characterpoint.transform.position;

    }



}
