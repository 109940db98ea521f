/*
 * Lets a scene object carry one free-form string in data.
 */
using UnityEngine;

public class CustomData : MonoBehaviour
{
    public string data;
}
