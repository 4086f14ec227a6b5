/*
 * Holds one set of node lists and, on SetAsMaster, hands that same list object to the manager
 * singleton, which must already have run Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class KleptoPolyNavInfo : MonoBehaviour
{
    public List<KleptoNodeList> masterNode = new List<KleptoNodeList>();

    public void SetAsMaster()
    {
        KleptoNodeManager.instance.SetMasterNode(masterNode);
    }
}
