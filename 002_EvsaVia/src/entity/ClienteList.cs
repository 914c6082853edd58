/*
 * Wraps a list of Cliente entities in one serializable class.
 */
using System;
using System.Collections.Generic;

namespace EvsaVia.entity
{
    [Serializable]
    public class ClienteList
    {
        public List<Cliente> Clientes  { get; set; }
    }
}
