/*
 * Attribute that stores one integer order value, fixed once constructed.
 */
using System;

namespace QUALERIO.Mobile.Attributes
{
    public class OrderAttribute : Attribute
    {
        public readonly int Order;

        public OrderAttribute(int order)
        {
            Order = order;
        }
    }
}
