/*
 * Buys the store product named lives and adds five to Main.lives only when the purchase callback
 * reports success.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class InApp : MonoBehaviour
{
    public static InApp Instance;

    private void Awake()
    {
        Instance = this;
    }

    public void BuyLives()
    {
        Store.Buy("lives", delegate(bool success)
        {
            if(success)    Main.lives += 5;
        });
    }
}
