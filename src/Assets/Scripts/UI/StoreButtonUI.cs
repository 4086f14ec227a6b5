/*
 * Grants a store purchase in two parts: each particle from CalLReward adds one coin or gem through
 * AddStepReward, and AddFinalReward adds the rest.
 */
using UnityEngine;

public class StoreButtonUI : MonoBehaviour
{

    private int steps = 5;
    public int PurchaseValue = 10;

    public eCurrencyType type;

    public void CalLReward()
    {        
        ParticleManager.instance.SpawnBunch(steps, transform.position, ParticleManager.instance.ParticleSprites[(int)type], (ParticleManager.eParticleTarget)type, .1f, AddFinalReward, AddStepReward);
    }

    public void AddStepReward()
    {
        switch (type)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(1);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(1);
                break;
        }
    }

    public void AddFinalReward()
    {
        // With PurchaseValue 10 and steps 5, this adds 5. If PurchaseValue is 5 or less, nothing
        // extra is added.
        if (PurchaseValue - steps <= 0)
            return;
        switch (type)
        {
            case eCurrencyType.coin:
                Inventory.AddCoins(PurchaseValue - steps);
                break;
            case eCurrencyType.gem:
                Inventory.AddGem(PurchaseValue - steps);
                break;
        }
    }
}
