/*
 * Holds the panels of one imported network, in import order.
 */
using System.Collections.Generic;

namespace IxnoTix
{
    public class Network
    {
        #region Properties

        public List<Panel> Panels { get; } = new List<Panel>();

        #endregion Properties
    }
}
