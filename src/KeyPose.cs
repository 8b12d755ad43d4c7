using UnityEngine;

public class KeyPose : MonoBehaviour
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
        // Same keys and poses as CatMove, without movement. The pose stays set after release, and
        // a later check wins.
        if (Input.GetKey("s"))
        {
            m_Animator.SetInteger("p", 0);
        }
        if (Input.GetKey("a"))
        {
            m_Animator.SetInteger("p", 1);
        }
        if (Input.GetKey("d"))
        {
            m_Animator.SetInteger("p", 2);
        }
        if (Input.GetKey("w"))
        {
            m_Animator.SetInteger("p", 3);
        }
        if (Input.GetKey("x"))
        {
            m_Animator.SetInteger("p", 4);
        }
    }
}
