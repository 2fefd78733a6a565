/*
 * Serializable save record; JsonUtility turns its single LEVEL field into the JSON stored in the
 * save file.
 */
using UnityEngine;
[System.Serializable]
public class SAVE
{
    public int LEVEL; //当前关卡
    
}
