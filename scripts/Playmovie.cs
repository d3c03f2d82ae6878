using System;
using UnityEngine;

/// <summary>
/// Holds no fields or methods; attaching it changes nothing.
/// </summary>
[Serializable]
public class Playmovie : MonoBehaviour
{
    public Playmovie() {
    }
}
