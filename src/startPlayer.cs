/*
 * On Awake moves the object tagged Player to this object's position.
 */
using UnityEngine;

public class startPlayer : MonoBehaviour
{
    private void Awake()
    {

        GameObject.FindGameObjectWithTag("Player").gameObject.transform.position = this.transform.position;
    }
}
