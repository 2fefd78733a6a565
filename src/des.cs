/*
 * Destroys its object 1.5 seconds after Start.
 */
using UnityEngine;

public class des : MonoBehaviour
{
    private void Start()
    {
        Destroy(gameObject, 1.5f);
    }
}
