/*
 * When a collider tagged "boxtimer" enters this trigger, its name is matched against Box1 through
 * Box12. startLeaning.gIsVoiceReady is then set to one more than the box number, and the matching
 * inspector-assigned box object is destroyed one second later. The twelve box fields must all be
 * assigned. Otherwise a match on an unassigned one fails at the Destroy call.
 */
using UnityEngine;

public class voicedetectorscript : MonoBehaviour {

    public GameObject box1object;
    public GameObject box2object;
    public GameObject box3object;
    public GameObject box4object;
    public GameObject box5object;
    public GameObject box6object;
    public GameObject box7object;
    public GameObject box8object;
    public GameObject box9object;
    public GameObject box10object;
    public GameObject box11object;
    public GameObject box12object;

    /// <summary>
    /// Colliders with any other tag, or with names outside Box1 to Box12, change nothing.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.gameObject.tag == "boxtimer")
        {
            // The match uses the collider's object name, so scene objects must be named exactly
            // "Box1" to "Box12".
            string objectname = col.name;
            //Destroy the object
            if (objectname == "Box1")
            {
                startLeaning.gIsVoiceReady = 2;
                // The object destroyed is the one held in the field, not necessarily the collider
                // that entered. The one-second delay keeps it alive briefly after the hit.
                Destroy(box1object.gameObject, 1f);
            }
            if (objectname == "Box2")
            {
                startLeaning.gIsVoiceReady = 3;
                Destroy(box2object.gameObject, 1f);
            }
            if (objectname == "Box3")
            {
                startLeaning.gIsVoiceReady = 4;
                Destroy(box3object.gameObject, 1f);
            }
            if (objectname == "Box4")
            {
                startLeaning.gIsVoiceReady = 5;
                Destroy(box4object.gameObject, 1f);
            }
            if (objectname == "Box5")
            {
                startLeaning.gIsVoiceReady = 6;
                Destroy(box5object.gameObject, 1f);
            }
            if (objectname == "Box6")
            {
                startLeaning.gIsVoiceReady = 7;
                Destroy(box6object.gameObject, 1f);
            }
            if (objectname == "Box7")
            {
                startLeaning.gIsVoiceReady = 8;
                Destroy(box7object.gameObject, 1f);
            }
            if (objectname == "Box8")
            {
                startLeaning.gIsVoiceReady = 9;
                Destroy(box8object.gameObject, 1f);
            }
            if (objectname == "Box9")
            {
                startLeaning.gIsVoiceReady = 10;
                Destroy(box9object.gameObject, 1f);
            }
            if (objectname == "Box10")
            {
                startLeaning.gIsVoiceReady = 11;
                Destroy(box10object.gameObject, 1f);
            }
            if (objectname == "Box11")
            {
                startLeaning.gIsVoiceReady = 12;
                Destroy(box11object.gameObject, 1f);
            }
            if (objectname == "Box12")
            {
                startLeaning.gIsVoiceReady = 13;
                // Box12 gives the highest value, 13.
                Destroy(box12object.gameObject, 1f);
            }


        }

    }
}
