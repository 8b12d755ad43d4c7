using UnityEngine;

public partial class AnimatorControl : MonoBehaviour
{
    void Start() 
    { 
        m_Animator = gameObject.GetComponent<Animator>();
    }
    void Update() 
    {
        // Held keys are read each frame; with several down, 2 overrides 0, which overrides 1.
        if (Input.GetKey("1"))
        {
            m_Animator.SetFloat("speed",1.0f);
        }
        if(Input.GetKey("0"))
        {
            m_Animator.SetFloat("speed",0.0f);
        }
        if(Input.GetKey("2"))
        {
            m_Animator.SetFloat("speed",2.0f);
        }
    }
}
