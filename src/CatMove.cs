/*
 * Each frame, the last held key among s, a, d, w and x sets a direction code from 0 to 4, which is
 * also copied to the Animator integer "p". The object keeps moving that way until another key
 * changes it, and code 0 stands still.
 */
using UnityEngine;

public class CatMove : MonoBehaviour
{
    Animator m_Animator;
    /// <summary>
    /// Starts at 0, so nothing moves before a key is pressed.
    /// </summary>
    int iDir;

    // Start is called before the first frame update
    void Start()
    {
        m_Animator = gameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(transform.position);
        // Later checks overwrite earlier ones, so holding a and w gives 3.
        if (Input.GetKey("s"))
        {
            iDir = 0;
            m_Animator.SetInteger("p",0);
        }
        if (Input.GetKey("a"))
        {
            iDir = 1;
            m_Animator.SetInteger("p", 1);
        }
        if (Input.GetKey("d"))
        {
            iDir = 2;
            m_Animator.SetInteger("p", 2);
        }
        if (Input.GetKey("w"))
        {
            iDir = 3;
            m_Animator.SetInteger("p", 3);
        }
        if (Input.GetKey("x"))
        {
            iDir = 4;
            m_Animator.SetInteger("p", 4);
        }

        switch (iDir)
        {
            case 0:
                break;
            case 1:
                // Time.deltaTime makes this one unit per second, for example 0.02 units a frame at
                // 50 frames per second.
                transform.position += Vector3.left* Time.deltaTime;
                break;
            case 2:
                transform.position += Vector3.right * Time.deltaTime;
                break;
            case 3:
                transform.position += Vector3.up * Time.deltaTime;
                break;
            case 4:
                transform.position += Vector3.down * Time.deltaTime;
                break;

        }
    }
}
