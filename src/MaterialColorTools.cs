/*
 * Pulses a material's _Color through grey levels each physics step, following a cosine wave
 * clamped to a serialized range.
 */
using UnityEngine;

public class MaterialColorTools : MonoBehaviour
{

    public Material m_Material = null;

    private float timeCounter;
    private float stepLen;
    private float curColor;

    [Range(0, 1)]
    [SerializeField]
    private float initColor = 1;
    [Range(0, 1)]
    [SerializeField]
    private float destColor = 0.5f;
    [SerializeField]
    private float timeCount = 0.8f;
    private bool isAdd = true;

    void Start()
    {
        stepLen = (initColor - destColor) / timeCount;
    }

    void FixedUpdate()
    {
        timeCounter += 2 * Time.deltaTime;
        // The cosine is mapped to 0..1 and then clamped. With the defaults of 0.5 and 1, the
        // colour holds at 0.5 for half of each π-second cycle.
        float cc = Mathf.Clamp(Mathf.Cos(timeCounter) / 2 + 0.5f, destColor, initColor);

        m_Material.SetColor("_Color", new Color(1 * cc, 1 * cc, 1 * cc));
    }
}
