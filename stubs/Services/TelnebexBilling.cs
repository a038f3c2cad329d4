// Stand-in for the billing service's component (no store can be reached here): every purchase and
// restore is answered unpaid, and it says so.
using UnityEngine;

public class TelnebexBilling : MonoBehaviour
{
    public void BuyConsumable(string placement)
    {
        Debug.Log("Billing: " + placement + " not paid (no store here)");
    }

    public void RestorePurchases(string id)
    {
        Debug.Log("Billing: nothing to restore for " + id + " (no store here)");
    }
}
