/*
 * Declares a speed value and a material field but runs no logic.
 */
using UnityEngine;

public class Hintergrund : MonoBehaviour
{
    private Material mat;
    public float speed = 0.1f;

    void Start()
    {

    }


    void Update()
    {

    }
}
