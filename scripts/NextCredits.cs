using System;
using UnityEngine;

[Serializable]
public class NextCredits : MonoBehaviour
{
    public NextCredits() {
    }

    /// <summary>
    /// Loads by scene name, so the scene must be named "credits" in the build settings.
    /// </summary>
    public virtual void LoadScene() => Application.LoadLevel("credits");
}
