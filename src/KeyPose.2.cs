using UnityEngine;

public partial class KeyPose : MonoBehaviour
{
    void Start() 
    { 
        m_Animator = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// The set value persists after keys are released.
    /// </summary>
    void Update() 
    {
        // With several keys held, later checks win, so x beats all.
        if (Input.GetKey("s"))
        {
            m_Animator.SetInteger("p",0);
        }
        if(Input.GetKey("a"))
        {
            m_Animator.SetInteger("p",1);
        }
        if(Input.GetKey("d"))
        {
            m_Animator.SetInteger("p",2);
        }
        if(Input.GetKey("w"))
        {
            m_Animator.SetInteger("p",3);
        }
        if(Input.GetKey("x"))
        {
            m_Animator.SetInteger("p",4);
        }
    }
}
