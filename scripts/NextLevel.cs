/*
 * Calling LoadScene replaces the current scene with "MemeMarketSupreme".
 */
using UnityEngine;

public class NextLevel : MonoBehaviour
{
    public virtual void LoadScene() => Application.LoadLevel("MemeMarketSupreme");
}
