/*
 * Parameters of one call: a panel ID, a flag for ending the session, and a list of data bytes.
 */
using System;
using System.Collections.Generic;

namespace MideMex.Interfaces.CallParameters
{
    public interface IParameter
    {
        int PanelID
        {
            get; set;
        }

        Boolean EndSession
        {
            get; set;
        }

        System.Collections.Generic.List<Byte> Data
        {
            get; set;
        }
    }   
}
