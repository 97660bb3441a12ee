/*
 * Marks a goal trigger; its id tells GameManager which score to raise.
 */
using UnityEngine;

public class Goal_Script : MonoBehaviour
{
    public int id;
    
}
