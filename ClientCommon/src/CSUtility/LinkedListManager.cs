/*
 * Exposes LinkedList<object> and LinkedListNode<object> operations through plain object
 * parameters, each tagged with AISystem and Event AllowMember attributes for the Client side.
 * Every method converts its argument with as, so a null or differently typed argument is ignored.
 * Counts then come back 0, node and value lookups return null, and adds or clears do nothing. A
 * list is walked by taking its first or last node and following next or previous nodes until null
 * comes back.
 */
using System.Collections.Generic;
namespace CSUtility
{
    public static class LinkedListManager
    {
        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetLinkedListCount", CSUtility.Helper.enCSType.Client, "获取链表节点数量")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetLinkedListCount", CSUtility.Helper.enCSType.Client, "获取链表节点数量")]
        public static int GetLinkedListCount(object obj)
        {
            // Generic classes are not variant, so a LinkedList<string> or LinkedList<int> also
            // fails this conversion and counts as 0.
            LinkedList<object> list = obj as LinkedList<object>;
            if (list != null)
            {
                return list.Count;
            }
            return 0;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetLinkedListNodeNext", CSUtility.Helper.enCSType.Client, "获取下一个链表节点")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetLinkedListNodeNext", CSUtility.Helper.enCSType.Client, "获取下一个链表节点")]
        public static object GetLinkedListNext(object obj)
        {
            LinkedListNode<object> node = obj as LinkedListNode<object>;
            if (node != null)
            {
                // Next is null at the tail, so a null result means either the end of the list or
                // an argument that was not a node.
                return node.Next;
            }
            return null;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetLinkedListNodePrevious", CSUtility.Helper.enCSType.Client, "获取上一个链表节点")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetLinkedListNodePrevious", CSUtility.Helper.enCSType.Client, "获取上一个链表节点")]
        public static object GetLinkedListPrevious(object obj)
        {
            LinkedListNode<object> node = obj as LinkedListNode<object>;
            if (node != null)
            {
                // Previous is null at the head, because the list does not wrap around when walked
                // through nodes.
                return node.Previous;
            }
            return null;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetLinkedListNodeValue", CSUtility.Helper.enCSType.Client, "获取链表节点的数据")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetLinkedListNodeValue", CSUtility.Helper.enCSType.Client, "获取链表节点的数据")]
        public static object GetLinkedListNodeValue(object obj)
        {
            LinkedListNode<object> node = obj as LinkedListNode<object>;
            if (node != null)
            {
                // A null result is ambiguous here, since a node can legitimately hold null as its
                // value.
                return node.Value;
            }
            return null;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetFirstLinkedListNode", CSUtility.Helper.enCSType.Client, "获取链表中的第一个节点")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetFirstLinkedListNode", CSUtility.Helper.enCSType.Client, "获取链表中的第一个节点")]
        public static object GetFirstLinkedListNode(object objs)
        {
            LinkedList<object> list = objs as LinkedList<object>;
            if (list != null)
            {
                // First is null on an empty list, so a walk over an empty list stops before its
                // first step.
                return list.First;
            }

            return null;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.GetLastLinkedListNode", CSUtility.Helper.enCSType.Client, "获取链表中最后一个节点")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.GetLastLinkedListNode", CSUtility.Helper.enCSType.Client, "获取链表中最后一个节点")]
        public static object GetLastLinkedListNode(object objs)
        {
            LinkedList<object> list = objs as LinkedList<object>;
            if (list != null)
            {
                // Last is null when the list is empty, just as First is.
                return list.Last;
            }

            return null;
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.AddLinkedListFirst", CSUtility.Helper.enCSType.Client, "往链表中前插入一个值")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.AddLinkedListFirst", CSUtility.Helper.enCSType.Client, "往链表中前插入一个值")]
        public static void AddLinkedListFirst(object objs, object value)
        {
            LinkedList<object> list = objs as LinkedList<object>;
            if (list == null)
            {
                return;
            }            
            // AddFirst wraps value in a new node owned by this list, and a null value is stored
            // like any other element.
            list.AddFirst(value);
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.AddLinkedListLast", CSUtility.Helper.enCSType.Client, "往链表后前插入一个数据")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.AddLinkedListLast", CSUtility.Helper.enCSType.Client, "往链表中后插入一个数据")]
        public static void AddLinkedListLast(object objs, object value)
        {
            LinkedList<object> list = objs as LinkedList<object>;
            if (list != null)
            {
                // The add is skipped without any signal when objs is not a LinkedList<object>, so
                // callers cannot tell whether the value was stored.
                list.AddLast(value);
            }
        }

        [CSUtility.AISystem.Attribute.AllowMember("LinkedList.ClearLinkedList", CSUtility.Helper.enCSType.Client, "清除链表所有数据")]
        [CSUtility.Event.Attribute.AllowMember("LinkedList.ClearLinkedList", CSUtility.Helper.enCSType.Client, "清除链表所有数据")]
        public static void ClearLinkedList(object objs)
        {
            LinkedList<object> list = objs as LinkedList<object>;
            if (list != null)
            {
                // Clear detaches every node, so nodes obtained earlier afterwards report null for
                // Next and Previous.
                list.Clear();
            }
        }
        }
}
