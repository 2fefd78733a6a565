/*
 * Keeps a single LevelCtol across scene loads. Mune sets its isNewGame flag, and GameManager's
 * Awake reads it and clears it.
 */
using UnityEngine;

public class LevelCtol : MonoBehaviour
{
    public static LevelCtol Lctol;
    public bool isNewGame;
    private void Awake()
    {
        if (Lctol == null)
        {
            DontDestroyOnLoad(gameObject);
            Lctol = this;
        }
        else
        {
            Destroy(gameObject);
        }
    }
}
