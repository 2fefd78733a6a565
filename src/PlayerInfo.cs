/*
 * Static player health and invulnerability flag; every Awake refills Hp to Hpmax.
 */
using UnityEngine;

public class PlayerInfo : MonoBehaviour
{
    public static int Hpmax = 200;
    public static int Hp;
    public static bool isWudi;
    private void Awake()
    {
        Hp = Hpmax;
    }
}
