using UnityEngine;

/// <summary>
/// shakes is a remaining budget drained at decreaseShake per second. ShakeCamera(1) therefore
/// shakes for about 2 seconds, with offsets up to 0.1 units.
/// </summary>
public class CameraShake : MonoBehaviour
{
    private float shakes = 0f;
    private float shakeAmount = 0.1f;
    private float decreaseShake = 0.5f;
    private Vector3 OriginalPos;
    private bool isShaking = false;

    // Start is called before the first frame update
    void Start()
    {
        isShaking = false;
        OriginalPos = gameObject.transform.position;
    }

    public void ShakeCamera(float Shaking)
    {
        // The rest position is recorded only when not already shaking, so a call mid-shake does
        // not save a displaced position. The call replaces the budget rather than adding to it.
        if(isShaking == false)
        {
            OriginalPos = gameObject.transform.position;
        }

        shakes = Shaking;
        isShaking = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (isShaking == true)
        {
            if (shakes > 0)
            {
                // The offset is in x and y only, so the depth stays where it was.
                gameObject.transform.position = OriginalPos + (Vector3)(Random.insideUnitCircle * shakeAmount);
                shakes -= decreaseShake * Time.deltaTime;
            }
            else
            {
                shakes = 0f;
                isShaking = false;
                gameObject.transform.position = OriginalPos;
            }
        }
    }
}
