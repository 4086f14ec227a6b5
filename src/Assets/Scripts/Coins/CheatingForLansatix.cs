/*
 * Adds 5000 coins and 100 gems on the fifth counted tap. A tap within three seconds of the last
 * resets the count and delays counting by ten more seconds.
 */
using UnityEngine;
public class CheatingForLansatix : MonoBehaviour
{
    int taps = 0;
    float lastTap = 0;
    void OnMouseDown()
    {
        TapPlusOne();
    }

    public void TapPlusOne()
    {
        if (lastTap + 3 < Time.time){
            lastTap = Time.time;
            taps++;
        }else{
            taps = 0;
            lastTap = Time.time + 10;
        }

        if (taps == 5){

            Inventory.AddCoins(5000);
            Inventory.AddGem(100);
        }
    }
}
