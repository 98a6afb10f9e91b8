/*
 * Launches a broken fragment up and to the left with a random impulse and a strong spin when it
 * spawns, then schedules its removal. Removal happens after 2 seconds when isBrokenPartsRemain is
 * 0, or after a time picked from ThingLv when it is 1. Touching an object tagged DestroyBox
 * removes the fragment at once.
 */
using UnityEngine;

public class BrokenMoveLeft : MonoBehaviour
{
    Rigidbody rb;
    float xPos;
    float yPos;


    void Start()
    {
        // The horizontal impulse lies between 0.5 and 2 and the vertical one between 5 and 7, so
        // every fragment rises; AddForce negates x to send it left.
        xPos = Random.Range(0.5f, 2.0f);
        yPos = Random.Range(5.0f, 7.0f);
        rb = GetComponent<Rigidbody>();
        AddForce();
        Destroy();
    }

    void AddForce()
    {
        rb.AddForce(new Vector3(-xPos, yPos, 0), ForceMode.Impulse);
        // Negative torque about the z axis spins this fragment opposite to the right-moving one.
        rb.AddTorque(Vector3.forward * -1000000f, ForceMode.Impulse);

    }

    /// <summary>
    /// This parameterless Destroy is the class's own method; the calls inside it that pass
    /// arguments go to Unity's Object.Destroy.
    /// </summary>
    void Destroy()
    {
        // Values of isBrokenPartsRemain other than 0 and 1 schedule nothing, which leaves only the
        // DestroyBox collision to remove the fragment.
        if (DataCtrl.dataCtrl.isBrokenPartsRemain == 0)
        {
            Destroy(gameObject, 2);
        }
        else if (DataCtrl.dataCtrl.isBrokenPartsRemain == 1)
        {
            // A higher ThingLv means a shorter stay: level 1 keeps parts for 10 seconds and level
            // 10 for only 3. The time is written to a shared DataCtrl field, so a level outside 1
            // to 10 reuses whatever value was stored last.
            switch (DataCtrl.dataCtrl.ThingLv)
            {
                case 1:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 10;
                    break;
                case 2:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 9;
                    break;
                case 3:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 8;
                    break;
                case 4:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 8;
                    break;
                case 5:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 7;
                    break;
                case 6:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 7;
                    break;
                case 7:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 6;
                    break;
                case 8:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 5;
                    break;
                case 9:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 4;
                    break;
                case 10:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 3;
                    break;
            }
            Destroy(gameObject, DataCtrl.dataCtrl.brokenPartsRemainTime);
        }
    }

    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "DestroyBox")
        {
            Destroy(gameObject);
        }
    }
}
