/*
 * Wobbles its object by turning it back and forth around z. StartShake() shakes for duration
 * seconds; StartShake(false) shakes until StopShake, which puts the object back as it was.
 */
using UnityEngine;

public class UIShake : MonoBehaviour
{
    public float angle = 10f;
    public float frequency = 20f;
    public float duration = 0.5f;

    private bool shaking;
    private bool autoStop;
    private float elapsed;
    private Quaternion startRotation;

    public void StartShake(bool autoStop = true)
    {
        if (!shaking)
        {
            startRotation = transform.localRotation;
        }
        shaking = true;
        this.autoStop = autoStop;
        elapsed = 0f;
    }

    public void StopShake()
    {
        if (!shaking)
        {
            return;
        }
        shaking = false;
        transform.localRotation = startRotation;
    }

    void Update()
    {
        if (!shaking)
        {
            return;
        }
        elapsed += Time.deltaTime;
        if (autoStop && elapsed >= duration)
        {
            StopShake();
            return;
        }
        transform.localRotation = startRotation * Quaternion.Euler(0f, 0f, angle * Mathf.Sin(elapsed * frequency));
    }
}
