using UnityEngine;
public class AnimatorControl : MonoBehaviour
{
    Animator m_Animator;

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        // Held keys are checked in order, so the later check wins: holding 0 and 2 gives speed 2.
        if (Input.GetKey("1"))
        {
            m_Animator.SetFloat("speed", 1f);
        }
        if (Input.GetKey("0"))
        {
            m_Animator.SetFloat("speed", 0f);
        }
        if (Input.GetKey("2"))
        {
            m_Animator.SetFloat("speed", 2f);
        }
    }
}
