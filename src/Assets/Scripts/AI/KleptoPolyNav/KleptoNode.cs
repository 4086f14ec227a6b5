/*
 * Defines points where the character can act, plus a scene-wide manager of point lists. A
 * KleptoNode offers actions, some gated on unlocked items, and an optional separate spot to
 * perform them. It may also link to a node in another list through a connecting action.
 * KleptoNodeManager exposes a static instance set in Awake. It holds a list of node lists that can
 * be swapped whole and looked up by wrapped index or by searching for a node.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class KleptoNode : MonoBehaviour
{
    /// <summary>
    /// Optional; GetFinalPosition falls back to the node's own position.
    /// </summary>
    public Transform actionPosition;
    public ActionPos[] actionsArray;

    [Tooltip("!= Null means you can change from Node List")]
    public KleptoNode connectingNode;
    public KActions connectingAction;

    public bool isTransition;

    Vector2 nPosition { get { return transform.position; } }

    public Vector2 GetPosition()
    {
        return nPosition;
    }

    /// <summary>
    /// Draws a gray base sphere with smaller spheres on top: magenta for sleep, green for either
    /// touch, red for hang. They shrink in that order so all stay visible.
    /// </summary>
    void OnDrawGizmos()
    {
        Gizmos.color = Color.gray;
        Gizmos.DrawSphere(transform.position, 0.25f);
        for (int i = 0; i < actionsArray.Length; i++)
        {
            if(actionsArray[i].action == KActions.sleep)
            {
                Gizmos.color = Color.magenta;
                Gizmos.DrawSphere(transform.position, 0.2f);
            }
        }

        for (int i = 0; i < actionsArray.Length; i++)
        {
            if (actionsArray[i].action == KActions.touchLeft || actionsArray[i].action == KActions.touchRight)
            {
                Gizmos.color = Color.green;
                Gizmos.DrawSphere(transform.position, 0.15f);
            }
        }

        for (int i = 0; i < actionsArray.Length; i++)
        {
            if (actionsArray[i].action == KActions.hang)
            {
                Gizmos.color = Color.red;
                Gizmos.DrawSphere(transform.position, 0.1f);
            }
        }
    }

    /// <summary>
    /// Starts at a random index and steps forward with wraparound. It returns the first entry that
    /// needs no item or whose item is unlocked in room 0. Length+1 steps check the start twice; for
    /// example, 3 entries starting at 2 check 2, 0, 1, 2. If none qualifies, entry 0 is returned
    /// anyway.
    /// </summary>
    public ActionPos GetRandomAction()
    {
        if (actionsArray.Length == 0)
        {
            return null;
        }
        int startingPosition = UnityEngine.Random.Range(0, actionsArray.Length);
        for (int step = 0; step <= actionsArray.Length; step++)
        {
            if (actionsArray[startingPosition].itemIDForAction < 0)
            {
                return actionsArray[startingPosition];
            }
            else if (ItemManager.IsItemUnlocked(actionsArray[startingPosition].itemIDForAction, 0))
            {
                return actionsArray[startingPosition];
            }
            startingPosition = (startingPosition + 1) % actionsArray.Length;
        }

        return actionsArray[0];
    }

    public Vector2 GetFinalPosition()
    {
        if(actionPosition != null)
        {
            return actionPosition.position;
        }
        else
        {
            return nPosition;
        }
    }

    public bool CanChangeNodeList()
    {
        if(connectingNode != null)
        {
            return true;
        }

        return false;
    }

    public KleptoNode ChangeNodeNode()
    {
        if (CanChangeNodeList())
        {
            return connectingNode;
        }
        else
        {
            return null;
        }

    }

    public KActions ChaneNodeAction()
    {
        if (CanChangeNodeList())
        {
            return connectingAction;
        }
        else
        {
            return KActions.none;
        }
    }
}

/// <summary>
/// Wraps a list so lists of lists can be serialized by Unity and shown in the Inspector.
/// </summary>
[Serializable]
public class KleptoNodeList
{
    public List<KleptoNode> knode = new List<KleptoNode>();
}

public class KleptoNodeManager : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so the last manager to wake is the one used.
    /// </summary>
    public static KleptoNodeManager instance;
    public List<KleptoNodeList> masterNode = new List<KleptoNodeList>();

    void Awake()
    {
        instance = this;
    }

    /// <summary>
    /// Wraps the index, so with 3 lists a value of 5 gives list 2. A negative value gives a
    /// negative remainder and throws, and an empty masterNode divides by zero.
    /// </summary>
    public List<KleptoNode> GetNodeList(int value)
    {
        return masterNode[value % masterNode.Count].knode;
    }

    public int GetNodeListIttWithNode(KleptoNode node)
    {
        for (int i = 0; i < masterNode.Count; i++)
        {
            if (masterNode[i].knode.Contains(node))
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// Returns the position inside the first list containing the node, or −1.
    /// </summary>
    public int GetNodeIttInsideList(KleptoNode node)
    {
        for (int i = 0; i < masterNode.Count; i++)
        {
            if (masterNode[i].knode.Contains(node))
            {
                return masterNode[i].knode.IndexOf(node);
            }
        }

        return -1;
    }


    /// <summary>
    /// Stores the caller's list reference itself, so later edits to either are shared.
    /// </summary>
    public void SetMasterNode(List<KleptoNodeList> mNode)
    {
        masterNode = mNode;
    }
}
