/*
 * Removes itself at once unless GameManager.level is 0; at level 0 it is removed after eight
 * seconds.
 */
using UnityEngine;

public class xuz : MonoBehaviour
{
    private void Start()
    {
        if (GameManager.level != 0)
        {
            Destroy(gameObject);
        }
        Destroy(gameObject, 8);
    }
}
