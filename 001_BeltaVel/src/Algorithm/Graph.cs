/*
 * Computes shortest distances over a graph whose nodes store their own distance and price, then
 * walks those distances to produce a route. BuildDistanceMap must run first with the destination
 * as focus, because BuildPath only steps to neighbours with a smaller stored distance; the node
 * objects carry all state between the two calls.
 */
using System;
using System.Collections.Generic;

namespace BeltaVel.Algorithm
{
    public class Graph
    {
        public interface INode
        {
            int Distance();
            void Distance(int value);
            int Price();
            void Price(int value);
            ICollection<INode> Edges();
        }

        public static void SetPrice<T>(IList<T> nodes, int price) where T : INode
        {
            foreach (T node in nodes)
            {
                node.Price(price);
            }
        }

        /// <summary>
        /// Relaxes edges breadth-first and re-queues a node whenever a cheaper distance reaches it,
        /// so prices need not be equal; crossing an edge costs the price of the node being left, so
        /// a focus with price 2 gives its neighbours a distance of 2.
        /// </summary>
        public static void BuildDistanceMap<T>(ICollection<T> nodes, INode focus) where T : INode
        {
            foreach (T node in nodes)
            {
                node.Distance(int.MaxValue);
            }
            Queue<INode> queue = new Queue<INode>();
            focus.Distance(0);
            queue.Enqueue(focus);
            while (queue.Count > 0)
            {
                INode node = queue.Dequeue();
                int distance = node.Distance();
                int price = node.Price();
                foreach (INode edge in node.Edges())
                {
                    if (edge.Distance() > distance + price)
                    {
                        queue.Enqueue(edge);
                        edge.Distance(distance + price);
                    }
                }
            }
        }

        public static IList<T> BuildPath<T>(ICollection<T> nodes, T from, T to) where T : INode
        {
            IList<T> path = new List<T>();
            T current = from;
            // Each step moves to the neighbour with the smallest distance below the current one.
            // The list excludes from and ends with to; it is empty when from equals to, and null
            // when no neighbour is closer.
            while (!current.Equals(to))
            {
                int min = current.Distance();
                T next = default(T);
                foreach (INode edge in current.Edges())
                {
                    int dist = edge.Distance();
                    if (dist < min)
                    {
                        min = dist;
                        next = (T)edge;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                path.Add(next);
                current = next;
            }
            return path;
        }
    }
}
