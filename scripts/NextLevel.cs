using System;
using UnityEngine;

[Serializable]
public class NextLevel : MonoBehaviour
{
    public NextLevel() {
    }

    /// <summary>
    /// The name must match a scene in the build settings exactly.
    /// </summary>
    public virtual void LoadScene() => Application.LoadLevel("MemeMarketSupreme");
}
