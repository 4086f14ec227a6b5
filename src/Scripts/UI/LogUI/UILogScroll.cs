/*
 * Grows a list of UILogNode instances under Content on demand and reports taps as node indices.
 * Nodes are only created, never removed, so an index stays tied to the same node.
 */
using UnityEngine;
using System.Collections.Generic;

public class UILogScroll : MonoBehaviour 
{
    List<UILogNode> LogNodes = new List<UILogNode>();
    public UILogNode prefab;
    public Transform Content;


    /// <summary>
    /// Each new node's ChildId is its position in LogNodes, and its tap is routed to
    /// ScrollNodeCallback. Scale is reset to one after reparenting under Content.
    /// </summary>
    private UILogNode CreateNewNode()
    {
        LogNodes.Add(Instantiate<UILogNode>(prefab));
        LogNodes[LogNodes.Count - 1].ChildId = (LogNodes.Count - 1);
        LogNodes[LogNodes.Count - 1].transform.SetParent(Content);
        LogNodes[LogNodes.Count - 1].transform.localScale = Vector3.one;

        LogNodes[LogNodes.Count - 1].tap += ScrollNodeCallback;

        return LogNodes[LogNodes.Count - 1];
    }

    public delegate void LogScrollEvent(int value);
    public LogScrollEvent ScrollNodeSelected;

    public int GetNodeCount()
    {
        return (LogNodes.Count);
    }

    /// <summary>
    /// Missing nodes are created first, so asking for index 4 on an empty list builds nodes 0
    /// through 4; a negative index still throws.
    /// </summary>
    public UILogNode GetNode(int Index)
    {
        CreateUntilIndex(Index);
        return (LogNodes[Index]);
    }
    
    public void CreateUntilIndex(int Index)
    {
        while (LogNodes.Count <= Index)
        {
            CreateNewNode();
        }
    }

    public void ScrollNodeCallback(UILogNode caller)
    {
        if (ScrollNodeSelected != null)
        {
            ScrollNodeSelected(caller.ChildId);
        }
    }
}
