/*
 * Gives any ITraitNode implementer tree behaviour (a name, one parent and an ordered child list)
 * through extension methods. The state lives in a NodeTraitBag that each node keeps in a property
 * described by the _NodeTraitBag trait, fetched and created on first use through the node's
 * TraitProxy. Each public method finds the proxy with TraitProxy<T>.FromSource and forwards to a
 * private twin that works on the bag. SetNodeParent, AddChildNode and RemoveChildNode call one
 * another so a parent's child list and the child's Parent stay in step whichever side is changed,
 * and guard checks end the mutual calls after one round.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORSANEX.Traits
{
    public static class TraitNode
    {
        // ----------------
        // TYPE DEFINITIONS
        // ----------------
        public class NodeTraitBag : TraitBag
        {
            public string Name { get; set; }
            public ITraitNode Parent { get; set; }
            public List<ITraitNode> Children { get; set; }

            public NodeTraitBag(TraitProxy traitProxy) : base(traitProxy)
            {
                this.Name = "";
                // Children starts as an empty list so additions work at once; the methods below
                // treat a null list as empty and add nothing to it.
                this.Children = new List<ITraitNode>();
            }
        }

        // -----------------
        // TRAIT DEFINITIONS
        // -----------------
        static TraitGenerator _Generator = TraitGenerator.Get(typeof(ITraitNode));
        /// <summary>
        /// Describes the read/write property of type NodeTraitBag that a node type must expose; the
        /// proxy validates the matching property by reflection on first use and throws
        /// NotImplementedException if it is missing or wrong.
        /// </summary>
        static Trait _NodeTraitBag = _Generator.MemberPropertyTrait(typeof(NodeTraitBag), "_TraitNode_NodeTraitBag", Trait.PropertyAccess.GETSET);

        // --------------------------
        // TRAIT IMPLEMENTATION CODE
        // --------------------------
        static string _GetNodeName<T>(this TraitProxy<T> source) where T : class, ITraitNode
        {
            return source.GetTraitBag<NodeTraitBag>(_NodeTraitBag).Name;
        }

        static T _GetNodeParent<T>(this TraitProxy<T> source) where T : class, ITraitNode
        {
            return source.GetTraitBag<NodeTraitBag>(_NodeTraitBag).Parent as T;
        }

        /// <summary>
        /// Detaches from the old parent before recording the new one, and the early return for an
        /// unchanged parent ends the round trip from AddChildNode. Moving C from P1 to P2:
        /// P1.RemoveChildNode(C) unlists C and calls C.SetNodeParent(null), which finds P1 still
        /// recorded, calls P1.RemoveChildNode again (a no-op now) and clears Parent; back here
        /// Parent becomes P2, and P2.AddChildNode lists C, whose own SetNodeParent call returns
        /// early.
        /// </summary>
        static void _SetNodeParent<T>(this TraitProxy<T> source, T parent) where T : class, ITraitNode
        {
            var traitBag = source.GetTraitBag<NodeTraitBag>(_NodeTraitBag);

            var oldParent = traitBag.Parent as T;
            if (oldParent != null)
            {
                if (oldParent == parent)
                    return;

                oldParent.RemoveChildNode(source.TraitTarget);
            }

            traitBag.Parent = parent;

            if (parent != null)
                parent.AddChildNode(source.TraitTarget);
        }

        /// <summary>
        /// Lists the child first, then sets its parent; when SetNodeParent calls back into this
        /// method the Contains check returns, so the child is listed once. Null children and
        /// children already present are ignored.
        /// </summary>
        static void _AddChildNode<T>(this TraitProxy<T> source, T child) where T : class, ITraitNode
        {
            var traitBag = source.GetTraitBag<NodeTraitBag>(_NodeTraitBag);
            if (traitBag.Children == null)
                return;

            if (child == null || traitBag.Children.Contains(child))
                return;

            traitBag.Children.Add(child);

            child.SetNodeParent(source.TraitTarget);
        }

        static void _AddChildrenNode<T>(this TraitProxy<T> source, params T[] children) where T : class, ITraitNode
        {
            foreach (var child in children)
                source._AddChildNode(child);
        }

        /// <summary>
        /// Does nothing for a child that isn't in this node's list, so it never clears the parent
        /// of a node listed elsewhere.
        /// </summary>
        static void _RemoveChildNode<T>(this TraitProxy<T> source, T child) where T : class, ITraitNode
        {
            var traitBag = source.GetTraitBag<NodeTraitBag>(_NodeTraitBag);
            if (traitBag.Children != null && traitBag.Children.Contains(child))
            {
                // The child is unlisted before SetNodeParent so the nested RemoveChildNode from its
                // old parent hits the Contains check and returns.
                traitBag.Children.Remove(child);
                child.SetNodeParent(null);
            }
        }

        static void _RemoveChildrenNode<T>(this TraitProxy<T> source, params T[] children) where T : class, ITraitNode
        {
            foreach (var child in children)
                source._RemoveChildNode(child);
        }

        /// <summary>
        /// The index is zero-based in insertion order; an out-of-range index throws
        /// ArgumentOutOfRangeException from List&lt;T&gt;, while a null list yields null.
        /// </summary>
        static T _ChildNodeAt<T>(this TraitProxy<T> source, int index) where T : class, ITraitNode
        {
            var list = source.GetTraitBag<NodeTraitBag>(_NodeTraitBag).Children;
            if (list == null)
                return null;

            return list[index] as T;
        }

        /// <summary>
        /// The callback gets a zero-based index (count++ passes the value before incrementing) and
        /// the child, and returning false stops the loop. Adding or removing children of this node
        /// inside the callback changes the list being enumerated, which List&lt;T&gt; rejects with
        /// InvalidOperationException.
        /// </summary>
        static void _ForeachChildNode<T>(this TraitProxy<T> source, Func<uint, T, bool> callback) where T : class, ITraitNode
        {
            var list = source.GetTraitBag<NodeTraitBag>(_NodeTraitBag).Children;
            if (list == null || callback == null)
                return;

            uint count = 0;
            foreach (T child in list)
            {
                if (!callback(count++, child))
                    break;
            }
        }

        // -------------------------------------
        // TRAIT IMPLEMENTATION EXTENSION METHODS
        // -------------------------------------

        /// <summary>
        /// Returns Node Name
        /// </summary>
        public static string GetNodeName<T>(this T source) where T : class, ITraitNode
        {
            return TraitProxy<T>.FromSource(source)._GetNodeName();
        }

        /// <summary>
        /// Returns the node parent
        /// </summary>
        public static T GetNodeParent<T>(this T source) where T : class, ITraitNode
        {
            return TraitProxy<T>.FromSource(source)._GetNodeParent();
        }

        /// <summary>
        /// Sets the node parent
        /// </summary>
        public static void SetNodeParent<T>(this T source, T parent) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._SetNodeParent(parent);
        }

        /// <summary>
        /// Adds a child node
        /// </summary>
        public static void AddChildNode<T>(this T source, T child) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._AddChildNode(child);
        }

        /// <summary>
        /// Adds several child nodes
        /// </summary>
        public static void AddChildrenNode<T>(this T source, params T[] children) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._AddChildrenNode(children);
        }

        /// <summary>
        /// Removes a child node
        /// </summary>
        public static void RemoveChildNode<T>(this T source, T child) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._RemoveChildNode(child);
        }

        /// <summary>
        /// Removes several child nodes
        /// </summary>
        public static void RemoveChildrenNode<T>(this T source, params T[] children) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._RemoveChildrenNode(children);
        }

        /// <summary>
        /// Returns a child at a specific index
        /// </summary>
        public static T ChildNodeAt<T>(this T source, int index) where T : class, ITraitNode
        {
            return TraitProxy<T>.FromSource(source)._ChildNodeAt(index);
        }

        /// <summary>
        /// Executes a callback for each child node
        /// </summary>
        public static void ForeachChildNode<T>(this T source, Func<uint, T, bool> callback) where T : class, ITraitNode
        {
            TraitProxy<T>.FromSource(source)._ForeachChildNode(callback);
        }
    }
}
