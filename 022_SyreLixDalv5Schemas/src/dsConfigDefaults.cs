/*
 * Maps numeric configuration codes to display text for a set of lookup tables held in this
 * dataset, and back again. Each table row carries a PrimaryKey naming an enum member, a Value
 * column holding that member's code as a byte, and a text column whose name is held in Language.
 * The private Fill_..._Value methods derive Value from PrimaryKey by parsing it against a DsConfig
 * enum. The public Fill_ methods copy text and codes into parallel string lists or bind a
 * ComboBox, and the Get_..._String methods select the row whose Value matches a code and return
 * its text. Every method catches its own exceptions, logs them through clsLogger and returns
 * normally, so callers only see failure as a null string, a partly filled list or rows left
 * unchanged.
 */
using BrasaNo;

namespace SyreLix.Dal.v5.Schemas {


    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    /// </summary>
    public partial class dsConfigDefaults : global::System.Data.DataSet
    {
        


        #region Station Cadence


        /// <summary>
        /// Sets each Station_Cadence_IDP row's Value to the byte code of the eCadenceType member
        /// named in its PrimaryKey. Get_Station_Cadence_String_IDP matches on that column, so this
        /// has to run before any lookup on the table can succeed; until then Value holds whatever
        /// the table was loaded with.
        /// </summary>
        private void Fill_Station_Cadence_Value_IDP()
        {
            try
            {
                // strKey and vEnum are reused across iterations; vEnum starts as a boxed 0, but
                // every row overwrites it before it is read.
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Station_Cadence_IDP.Rows)
                {
                    // PrimaryKey is read as text, and a DBNull key becomes an empty string, which
                    // Enum.Parse rejects with ArgumentException, ending the loop at that row.
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Enum.Parse here is case-sensitive and trims surrounding whitespace. An
                    // unknown name throws ArgumentException. A decimal string such as "2" yields
                    // the value 2 whether or not eCadenceType defines a member with it. The result
                    // is then narrowed with Convert.ToByte, which throws OverflowException for an
                    // underlying value below 0 or above 255.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eCadenceType), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                // Any failure stops the loop. Rows already visited keep their new Value, later
                // rows keep their old one, and the exception is logged but not rethrown, so the
                // caller cannot tell a partial fill from a full one.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;                
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the IDP station cadence from the value
        /// </summary>
        /// <param name="objVal">Value of the station cadence</param>
        /// <returns>The station cadence in language format</returns>
        public string Get_Station_Cadence_String_IDP(object objVal)
        {
            // null is the result both for no matching row and for any caught error. A matched row
            // whose text cell is DBNull yields an empty string instead, because Convert.ToString
            // turns DBNull into "".
            string strReturn = null;
            try
            {
                // The code is appended as raw text, so objVal = 3 builds "[Value] = 3". A null
                // objVal leaves "[Value] = ", which Select cannot parse, so the call ends in the
                // catch and returns null. An enum argument would insert its member name, which the
                // expression parser reads as a column reference, so only a numeric code matches
                // here.
                string strExpr = "[Value] = " + objVal;
                // Select filters the table's current rows by the expression and returns an empty
                // array, not null, when nothing matches; that case leaves strReturn null.
                global::System.Data.DataRow[] rows = this.Station_Cadence_IDP.Select(strExpr);
                if (rows.Length > 0)
                {
                    // If several rows share the code, only the first row Select returns is used.
                    // The text comes from the column named by Language, so a Language naming no
                    // column throws, is logged, and yields null.
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;               
            }
            return strReturn;
        }

        /// <summary>
        /// Appends each Station_Cadence row, in table order, to both lists: its text in the current
        /// Language goes to ListItems and its Value to ListItemData, so entry i of one list
        /// describes entry i of the other. Existing entries are kept, and calling twice on the same
        /// lists duplicates every item. A null ListItems throws before anything is added.
        /// </summary>
        public void Fill_Station_Cadence(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                // The loop is bounded by Rows.Count, so an empty table adds nothing and is not
                // treated as an error.
                for (int i = 0; i < this.Station_Cadence.Rows.Count; i++)
                {

                    // Display text is added before the code. If reading Value then fails,
                    // ListItems ends one entry longer than ListItemData and the index pairing
                    // breaks for that last entry. DBNull cells become empty strings through
                    // ToString rather than failing.
                    ListItems.Add(this.Station_Cadence.Rows[i][Language].ToString());
                    ListItemData.Add(this.Station_Cadence.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Applies the same derivation as the IDP variant, to Station_Cadence rows and against the
        /// same eCadenceType enum. A given code therefore names the same cadence member in both
        /// tables, even if their text columns differ.
        /// </summary>
        private void Fill_Station_Cadence_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                // Changing a field does not alter the Rows collection, so writing Value during
                // foreach is allowed. Each touched row that was Unchanged becomes Modified until
                // AcceptChanges is called on it.
                foreach (var row in Station_Cadence.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Example: if PrimaryKey holds the name of a member whose underlying value is
                    // 4, the row's Value becomes the byte 4; if that member's value were 300,
                    // Convert.ToByte would throw and the remaining rows would stay as they were.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eCadenceType), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                // The exception is logged and swallowed here, like in every other method of this
                // class.
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return;
            }
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the station cadence from the value
        /// </summary>
        /// <param name="objVal">Value of the station cadence</param>
        /// <returns>The station cadence in language format</returns>
        public string Get_Station_Cadence_String(object objVal)
        {
            // Performs the same unquoted lookup as Get_Station_Cadence_String_IDP, but against
            // Station_Cadence. A code therefore only resolves once Fill_Station_Cadence_Value has
            // written the Value column for that table.
            string strReturn = null;
            try
            {
                // Any objVal whose ToString is a number literal works. A string such as "abc"
                // would be read as a column name, and the resulting exception makes the method
                // return null.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Station_Cadence.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return strReturn;             
            }
            return strReturn;
        }



        #endregion


        #region ECS Event Number

        /// <summary>
        /// Method that attempts to retrieve the string of the ECS Event Number from the value
        /// </summary>
        /// <param name="objVal">Value of the ECS Event Number</param>
        /// <returns>The ECS Event Number in language format</returns>
        public string Get_ECS_Event_Number_String(object objVal)
        {
            // Looks up ECS_Event_Number by its Value column as the table currently holds it.
            // objVal = 12 builds "[Value] = 12", and the text of the first match in the Language
            // column is returned.
            string strReturn = null;
            try
            {
                string strExpr = "[Value] = " + objVal;
                // With no match, rows is empty and the method falls through to return null without
                // logging anything.
                global::System.Data.DataRow[] rows = this.ECS_Event_Number.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return strReturn;                
            }
            return strReturn;
        }

        #endregion


        #region Voice Name


        /// <summary>
        /// Method that attempts to retrieve the string of the voice name from the value
        /// </summary>
        /// <param name="objVal">Value of the voice name</param>
        /// <returns>The voice name in language format</returns>
        public string Get_Voice_Name_String(object objVal)
        {
            // Returns null both when no Voice_Name row has the code and when the lookup throws. A
            // null result alone therefore cannot tell a missing code from an error; only the log
            // records the latter.
            string strReturn = null;
            try
            {
                string strExpr = "[Value] = " + objVal;
                // The filter runs against Voice_Name's current rows; rows deleted but not yet
                // accepted are excluded by Select's default row-state filter.
                global::System.Data.DataRow[] rows = this.Voice_Name.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);              
                return strReturn;               
            }
            return strReturn;
        }

        #endregion


        #region Event Categories


        /// <summary>
        /// Derives each Event_Categories row's Value from its PrimaryKey through eEventCategories.
        /// Event_Categories_Generic is derived from the same enum, so one code names the same
        /// category in both tables.
        /// </summary>
        private void Fill_Event_Categories_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Event_Categories.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Enum.Parse also accepts several member names separated by commas and
                    // combines them with bitwise OR. For example, names worth 1 and 2 would give
                    // 3, which is then stored as the byte 3.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eEventCategories), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }

                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return;
            }
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the event categories from the value
        /// </summary>
        /// <param name="objVal">Value of the event category</param>
        /// <returns>The event category in language format</returns>
        public string Get_Event_Categories_String(object objVal)
        {
            // Unlike the unquoted getters, this one calls objVal.ToString() first. A null objVal
            // therefore throws NullReferenceException inside the try, which is logged, and the
            // method returns null.
            string strReturn = null;
            try
            {
                // The code is wrapped in single quotes, so objVal = 5 builds "[Value] = '5'". The
                // expression engine converts that string literal to the Value column's type for
                // the comparison. Text containing a single quote would end the literal early and
                // make the expression invalid, which leads to a null result.
                string strExpr = "[Value] = '" + objVal.ToString() + "'";
                global::System.Data.DataRow[] rows = this.Event_Categories.Select(strExpr);
                // Both a null array and an empty one leave strReturn null; otherwise the first
                // row's text in the Language column is returned.
                if ((rows != null) && (rows.Length > 0))
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return strReturn;
            }
            return strReturn;
        }


        #endregion


        #region Event Categories Generic


        /// <summary>
        /// Gives Event_Categories_Generic rows their byte codes from eEventCategories, the same
        /// enum used for Event_Categories. This has to happen before
        /// Get_Event_Categories_String_Generic can match any code.
        /// </summary>
        private void Fill_Event_Categories_Generic_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                // Each row is cast to DataRow because foreach over Rows yields object here.
                foreach (var row in Event_Categories_Generic.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A PrimaryKey that names no eEventCategories member throws ArgumentException
                    // at this point. Rows after it then keep their previous Value.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eEventCategories), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }

                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return;
            }
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the event categories from the value
        /// </summary>
        /// <param name="objVal">Value of the event category</param>
        /// <returns>The event category in language format</returns>
        public string Get_Event_Categories_String_Generic(object objVal)
        {
            // Mirrors Get_Event_Categories_String but reads Event_Categories_Generic. Because both
            // tables share one enum, the same code can return different wording from the two
            // tables.
            string strReturn = null;
            try
            {
                // objVal = 7 builds "[Value] = '7'"; a null objVal fails at ToString, and the
                // logged exception yields null.
                string strExpr = "[Value] = '" + objVal.ToString() + "'";
                global::System.Data.DataRow[] rows = this.Event_Categories_Generic.Select(strExpr);
                if ((rows != null) && (rows.Length > 0))
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return strReturn;
            }
            return strReturn;
        }


        #endregion


        #region Event Priority Categories


        /// <summary>
        /// Derives Event_Priority_Categories codes from eSystemPriorityTable, which is named here
        /// with the full BrasaNo prefix rather than through the using directive.
        /// </summary>
        private void Fill_Event_Priority_Categories_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Event_Priority_Categories.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Any priority member whose underlying value exceeds 255 makes the following
                    // Convert.ToByte throw, ending the fill at that row.
                    vEnum = global::System.Enum.Parse(typeof(BrasaNo.DsConfig.eSystemPriorityTable), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }

                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return;
            }           
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the event priority categories from the value
        /// </summary>
        /// <param name="objVal">Value of the event priority category</param>
        /// <returns>The event priority category in language format</returns>
        public string Get_Event_Priority_Categories_String(object objVal)
        {
            // Finds the Event_Priority_Categories row whose Value equals the quoted code and
            // returns its text in the current Language.
            string strReturn = null;
            try
            {
                // A null objVal throws at ToString, and the method returns null after logging.
                string strExpr = "[Value] = '" + objVal.ToString() + "'";
                global::System.Data.DataRow[] rows = this.Event_Priority_Categories.Select(strExpr);
                if ((rows != null) && (rows.Length > 0))
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);              
                return strReturn;               
            }
            return strReturn;

        }


        #endregion


        #region Voice Tone


        /// <summary>
        /// Appends each Voice_Tone row's Language text to ListItems and its Value to ListItemData
        /// in table order. The two lists stay aligned by index. Entries already in either list are
        /// kept.
        /// </summary>
        public void Fill_Voice_Tone(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                // An empty Voice_Tone table leaves both lists untouched.
                for (int i = 0; i < this.Voice_Tone.Rows.Count; i++)
                {

                    ListItems.Add(this.Voice_Tone.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Tone.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Voice_Tone codes from eToneSelection. Fill_Voice_Tone copies Value as text, so
        /// running Fill_Voice_Tone first would hand out whatever Value held before this derivation.
        /// </summary>
        private void Fill_Voice_Tone_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Tone.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // For a key naming a member worth 2, Value becomes the byte 2, and
                    // ListItemData later receives "2".
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eToneSelection), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice tone from the value
        /// </summary>
        /// <param name="objVal">Value of the voice tone</param>
        /// <returns>The voice tone in language format</returns>
        public string Get_Voice_Tone_String(object objVal)
        {
            // Returns the Voice_Tone text for a numeric code, or null when no row matches or the
            // lookup throws.
            string strReturn = null;
            try
            {
                // objVal = 1 builds "[Value] = 1"; a null objVal builds an expression Select
                // cannot parse, which ends in the catch.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Tone.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);               
                return strReturn;              
            }
            return strReturn;
        }

        #endregion

        #region Voice Msg Repeats


        /// <summary>
        /// Copies each Voice_Msg_Repeats row's Language text and Value into the two lists in step,
        /// so a selected index in ListItems maps to the code at the same index in ListItemData.
        /// </summary>
        public void Fill_Voice_Msg_Repeats(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Voice_Msg_Repeats.Rows.Count; i++)
                {

                    // Display text goes in first; if reading Value then throws, ListItems ends up
                    // one entry longer than ListItemData.
                    ListItems.Add(this.Voice_Msg_Repeats.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Msg_Repeats.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Voice_Msg_Repeats codes from eMessageRepeats, stopping at the first key that
        /// fails to parse or to fit in a byte.
        /// </summary>
        private void Fill_Voice_Msg_Repeats_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Msg_Repeats.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Enum.Parse matches member names exactly as cased, so a key differing only in
                    // case throws here.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eMessageRepeats), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice msg repeats from the value
        /// </summary>
        /// <param name="objVal">Value of the voice msg repeats</param>
        /// <returns>The voice msg repeats in language format</returns>
        public string Get_Voice_Msg_Repeats_String(object objVal)
        {
            // Resolves a repeat-count code to its Voice_Msg_Repeats text in the current Language,
            // or returns null.
            string strReturn = null;
            try
            {
                // The code is not quoted, so it must be a number literal once converted to text;
                // objVal = 0 builds "[Value] = 0".
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Msg_Repeats.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);                
                return strReturn;               
            }
            return strReturn;
        }



        #endregion

        #region Voice Initial Msg Delay


        /// <summary>
        /// Appends Voice_Initial_Msg_Delay rows to the two lists, text to ListItems and code to
        /// ListItemData, index for index.
        /// </summary>
        public void Fill_Voice_Initial_Msg_Delay(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Voice_Initial_Msg_Delay.Rows.Count; i++)
                {

                    ListItems.Add(this.Voice_Initial_Msg_Delay.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Initial_Msg_Delay.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Voice_Initial_Msg_Delay codes from eInitialMessageDelay. Each code is the enum's
        /// underlying number narrowed to a byte, not a duration, unless the enum's values are
        /// durations themselves.
        /// </summary>
        private void Fill_Voice_Initial_Msg_Delay_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Initial_Msg_Delay.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A member whose underlying value lies outside 0 to 255 would overflow in the
                    // following Convert.ToByte and stop the fill.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eInitialMessageDelay), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice initial msg delay from the value
        /// </summary>
        /// <param name="objVal">Value of the voice initial msg delay</param>
        /// <returns>The voice initial msg delay in language format</returns>
        public string Get_Voice_Initial_Msg_Delay_String(object objVal)
        {
            // Returns the Voice_Initial_Msg_Delay text for a code, or null on no match or on
            // error.
            string strReturn = null;
            try
            {
                // objVal = 3 builds "[Value] = 3"; with several matching rows, only the first is
                // used.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Initial_Msg_Delay.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }

        #endregion


        #region Voice Msg Repeat Delay


        /// <summary>
        /// Fills the two lists from Voice_Msg_Repeat_Delay, keeping text and code at the same
        /// index.
        /// </summary>
        public void Fill_Voice_Msg_Repeat_Delay(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Voice_Msg_Repeat_Delay.Rows.Count; i++)
                {

                    ListItems.Add(this.Voice_Msg_Repeat_Delay.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Msg_Repeat_Delay.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Voice_Msg_Repeat_Delay codes from eInterMessageDelay. Until this runs,
        /// Get_Voice_Msg_Repeat_Delay_String can only match the values the table was loaded with.
        /// </summary>
        private void Fill_Voice_Msg_Repeat_Delay_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Msg_Repeat_Delay.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // An unknown key throws ArgumentException here, leaving this row and every
                    // later row unchanged.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eInterMessageDelay), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice msg repeats delay from the value
        /// </summary>
        /// <param name="objVal">Value of the voice msg repeats delay</param>
        /// <returns>The voice msg repeats delay in language format</returns>
        public string Get_Voice_Msg_Repeat_Delay_String(object objVal)
        {
            // Looks up Voice_Msg_Repeat_Delay by the unquoted code and returns the first match's
            // Language text, or null.
            string strReturn = null;
            try
            {
                // objVal must render as a number; objVal = 10 builds "[Value] = 10".
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Msg_Repeat_Delay.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);                
                return strReturn;                
            }
            return strReturn;
        }


        #endregion

        #region Voice Message


        /// <summary>
        /// Appends each Voice_Message row's Language text and Value to the two lists, index for
        /// index, without clearing them first.
        /// </summary>
        public void Fill_Voice_Message(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Voice_Message.Rows.Count; i++)
                {

                    ListItems.Add(this.Voice_Message.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Message.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Voice_Message codes from eVoiceMessage, row by row, until a key fails to parse
        /// or its value fails to fit in a byte.
        /// </summary>
        private void Fill_Voice_Message_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Message.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // For a key naming a member worth 9, the byte 9 is written to the row's Value.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eVoiceMessage), strKey);
                    if (vEnum != null)
                        ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice message from the value
        /// </summary>
        /// <param name="objVal">Value of the voice message</param>
        /// <returns>The voice message in language format</returns>
        public string Get_Voice_Message_String(object objVal)
        {
            // Returns the Voice_Message text for a numeric code, or null when nothing matches or
            // the lookup throws.
            string strReturn = null;
            try
            {
                // objVal = 9 builds "[Value] = 9" and, once Value has been derived, matches the
                // row whose key named a member worth 9.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Message.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }

        #endregion


        #region ECS Message


        /// <summary>
        /// Reads the Voice_Message table with the same columns as Fill_Voice_Message, so both
        /// methods append identical entries for the same table contents.
        /// </summary>
        public void Fill_ECS_Message(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                // The loop count comes from Voice_Message.Rows.Count, matching the rows indexed
                // inside.
                for (int i = 0; i < this.Voice_Message.Rows.Count; i++)
                {

                    ListItems.Add(this.Voice_Message.Rows[i][Language].ToString());
                    ListItemData.Add(this.Voice_Message.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives codes from eVoiceMessage for the rows of Voice_Message, the same table and enum
        /// as Fill_Voice_Message_Value, so running either one gives the same Value column.
        /// </summary>
        private void Fill_ECS_Message_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Voice_Message.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A key naming no eVoiceMessage member throws here and leaves the remaining
                    // rows unchanged.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eVoiceMessage), strKey);
                    if (vEnum != null)
                        ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice message from the value
        /// </summary>
        /// <param name="objVal">Value of the voice message</param>
        /// <returns>The voice message in language format</returns>
        public string Get_ECS_Message_String(object objVal)
        {
            // Resolves a code against Voice_Message, exactly as Get_Voice_Message_String does, and
            // returns null on no match or error.
            string strReturn = null;
            try
            {
                // objVal = 4 builds "[Value] = 4"; a null objVal gives an unparsable expression
                // and a null result.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Voice_Message.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }

        #endregion


        #region ECS Commands


        /// <summary>
        /// Derives ECS_Commands codes from eVoiceCommands, stopping at the first key that fails to
        /// parse or to fit in a byte.
        /// </summary>
        private void Fill_ECS_Commands_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in ECS_Commands.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Keys are matched case-sensitively; surrounding whitespace is ignored by
                    // Enum.Parse.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eVoiceCommands), strKey);
                    if (vEnum != null)
                        ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the voice commands from the value
        /// </summary>
        /// <param name="objVal">Value of the voice commands</param>
        /// <returns>The voice commands in language format</returns>
        public string Get_ECS_Commands_String(object objVal)
        {
            // Returns the ECS_Commands text for a code compared as a quoted literal, or null.
            string strReturn = null;
            try
            {
                // objVal is concatenated inside quotes without calling ToString, so a null objVal
                // becomes "[Value] = ''" instead of throwing. Whatever Select then does, an
                // exception lands in the catch and an empty result leaves null.
                string strExpr = "[Value] = '" + objVal + "'";
                global::System.Data.DataRow[] rows = this.ECS_Commands.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }

        #endregion


        #region Yes No

        /// <summary>
        /// Appends each Yes_No row's Language text and Value to the two lists in step. The loop
        /// bound comes from the table's Count, while the rows themselves are read through Rows.
        /// </summary>
        public void Fill_Yes_No(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                // An empty Yes_No table adds nothing to either list.
                for (int i = 0; i < this.Yes_No.Count; i++)
                {

                    ListItems.Add(this.Yes_No.Rows[i][Language].ToString());
                    ListItemData.Add(this.Yes_No.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the line (Yes, No) from the value
        /// </summary>
        /// <param name="objVal">Value of which we are calling, should be 0 or 1</param>
        /// <returns>A "Yes" or "No"</returns>
        public string Get_Yes_No_String(object objVal)
        {
            string strReturn = null;
            try
            {
                // Just in case its null, no point going through it
                if (objVal == null)
                    return null;


                // objVal = 1 builds "[Value] = 1". A bool argument would insert "True" or "False",
                // which the expression parser reads as Boolean literals, and matching then depends
                // on how it compares them with the Value column's type.
                string strExpr = "[Value] = " + objVal;

                // Select returns an empty array for an unmatched code, which leaves strReturn
                // null.
                global::System.Data.DataRow[] rows = this.Yes_No.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);              
                return strReturn;
            }
            return strReturn;
        }


        #endregion

        #region Primary Receiver



        /// <summary>
        /// Copies each Primary_Receiver row's Language text and Value into the two lists, keeping
        /// them aligned by index.
        /// </summary>
        public void Fill_Primary_Receiver(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Primary_Receiver.Count; i++)
                {

                    ListItems.Add(this.Primary_Receiver.Rows[i][Language].ToString());
                    ListItemData.Add(this.Primary_Receiver.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Derives Primary_Receiver codes from eReceiver. Secondary_Receiver is derived from the
        /// same enum, so one code identifies the same receiver in both tables.
        /// </summary>
        private void Fill_Primary_Receiver_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Primary_Receiver.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A key naming no eReceiver member throws ArgumentException, and the rows
                    // after it keep their old Value.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eReceiver), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the primary receiver from the value
        /// </summary>
        /// <param name="objVal">Value of the receiver</param>
        /// <returns>The receiver in language format</returns>
        public string Get_Primary_Receiver_String(object objVal)
        {
            // Returns the Primary_Receiver text for a numeric code, or null on no match or error.
            string strReturn = null;
            try
            {
                // objVal = 1 builds "[Value] = 1" and returns the text of the first row holding
                // that code.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Primary_Receiver.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }


        #endregion


        #region Alternate Receiver


        /// <summary>
        /// Copies Secondary_Receiver rows into the two lists, text to ListItems and code to
        /// ListItemData, index for index.
        /// </summary>
        public void Fill_Secondary_Receiver(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Secondary_Receiver.Count; i++)
                {

                    ListItems.Add(this.Secondary_Receiver.Rows[i][Language].ToString());
                    ListItemData.Add(this.Secondary_Receiver.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Secondary_Receiver codes through the same eReceiver parse as
        /// Fill_Primary_Receiver_Value.
        /// </summary>
        private void Fill_Secondary_Receiver_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Secondary_Receiver.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // Example: a key naming a member worth 2 makes the row's Value the byte 2, the
                    // same code the primary table gives that member.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eReceiver), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the alternate receiver from the value
        /// </summary>
        /// <param name="objVal">Value of the receiver</param>
        /// <returns>The receiver in language format</returns>
        public string Get_Secondary_Receiver_String(object objVal)
        {
            // Resolves a code against Secondary_Receiver only. A code present solely in
            // Primary_Receiver therefore returns null here.
            string strReturn = null;
            try
            {
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Secondary_Receiver.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }


        #endregion

        #region Receiver Name


        /// <summary>
        /// Method that attempts to retrieve the string of the receiver name from the value
        /// </summary>
        /// <param name="objVal">Value of the name</param>
        /// <returns>The receiver in language format</returns>
        public string Get_Receiver_Name_String(object objVal)
        {
            // Returns the Receiver_Name text whose Value equals the unquoted code, or null when
            // none does or the lookup throws.
            string strReturn = null;
            try
            {
                // objVal = 0 builds "[Value] = 0"; a null objVal leaves an expression Select
                // cannot parse.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Receiver_Name.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;                
            }
            return strReturn;
        }



        #endregion


        #region Report Events By


        /// <summary>
        /// Appends each Report_Events_By row's Language text and Value to the two lists in table
        /// order. The lists are neither cleared nor checked for duplicates.
        /// </summary>
        public void Fill_Report_Events_By(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                // The loop stops at the table's Count; no rows means no entries.
                for (int i = 0; i < this.Report_Events_By.Count; i++)
                {

                    ListItems.Add(this.Report_Events_By.Rows[i][Language].ToString());
                    ListItemData.Add(this.Report_Events_By.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Method that attempts to retrieve the string of the report events by event or zone from the value
        /// </summary>
        /// <param name="objVal">Value of the zone or event</param>
        /// <returns>The zone or event in language format</returns>
        public string Get_Report_Events_By_String(object objVal)
        {
            // Returns the Report_Events_By text for the unquoted code, or null.
            string strReturn = null;
            try
            {
                // objVal = 1 builds "[Value] = 1"; if several rows hold 1, the first one Select
                // returns supplies the text.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Report_Events_By.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }


        #endregion


        #region Reporting Format

        /// <summary>
        /// Copies Reporting_Format rows into the two lists with text and code at matching indexes.
        /// </summary>
        public void Fill_Reporting_Format(ref System.Collections.Generic.List<string> ListItemData, ref System.Collections.Generic.List<string> ListItems)
        {
            try
            {
                for (int i = 0; i < this.Reporting_Format.Count; i++)
                {

                    ListItems.Add(this.Reporting_Format.Rows[i][Language].ToString());
                    ListItemData.Add(this.Reporting_Format.Rows[i]["Value"].ToString());
                }

            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives Reporting_Format codes from eReportingFormat. Fill_Reporting_Format and
        /// Get_Reporting_Format_String both depend on the Value column this writes.
        /// </summary>
        private void Fill_Reporting_Format_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Reporting_Format.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // An underlying value outside 0 to 255 makes the following Convert.ToByte
                    // overflow and stops the fill.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eReportingFormat), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }           
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the reporting format from the value
        /// </summary>
        /// <param name="objVal">Value of the reporting format</param>
        /// <returns>The reporting format in language format</returns>
        public string Get_Reporting_Format_String(object objVal)
        {
            // Returns the Reporting_Format text for a numeric code, or null when nothing matches
            // or an error is logged.
            string strReturn = null;
            try
            {
                // objVal = 2 builds "[Value] = 2"; an enum argument would insert its name and fail
                // to parse as a number.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.Reporting_Format.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;
            }
            return strReturn;
        }


        #endregion


        #region OP1 Pulse Duration


        /// <summary>
        /// Binds rather than copies. The ComboBox lists OP1_Pulse_Duration rows, shows the column
        /// whose name Language holds, and reports Value as SelectedValue; because it is bound to
        /// the table, later row changes appear in the list. A null ComboBox throws on the first
        /// assignment, and the exception is logged.
        /// </summary>
        public void Fill_OP1_Pulse_Duration(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                // Setting DataSource clears any items previously added to the ComboBox directly,
                // and the list then follows the table's rows.
                ComboBox.DataSource = this.OP1_Pulse_Duration;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";                
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives OP1_Pulse_Duration codes from ePulseDur. OP2, OP3 and OP4 use the same enum, so
        /// one code means the same pulse duration in all four tables.
        /// </summary>
        private void Fill_OP1_Pulse_Duration_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in OP1_Pulse_Duration.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A key naming no ePulseDur member throws here, and later rows keep their old
                    // Value.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.ePulseDur), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);            
                return;
            }
        }

        /// <summary>
        /// Method that attempts to retrieve the string of the pulse durations from the value
        /// </summary>
        /// <param name="objVal">Value of the pulse duration</param>
        /// <returns>The pulse duration in language format</returns>
        public string Get_Pulse_Duration_String(object objVal)
        {
            // Resolves a pulse-duration code against OP1_Pulse_Duration only. The OP2 to OP4
            // tables share its codes, but their text columns are not read here.
            string strReturn = null;
            try
            {
                // objVal = 3 builds "[Value] = 3" and returns the Language text of the first OP1
                // row holding 3.
                string strExpr = "[Value] = " + objVal;
                global::System.Data.DataRow[] rows = this.OP1_Pulse_Duration.Select(strExpr);
                if (rows.Length > 0)
                {
                    strReturn = global::System.Convert.ToString(rows[0][Language]);
                }
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return strReturn;                
            }
            return strReturn;

        }


        #endregion


        #region OP2 Pulse Duration

        /// <summary>
        /// Binds the ComboBox to OP2_Pulse_Duration, displaying the Language column and yielding
        /// Value as SelectedValue; a failure is logged and the ComboBox is left partly configured.
        /// </summary>
        public void Fill_OP2_Pulse_Duration(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.OP2_Pulse_Duration;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";             
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Derives OP2_Pulse_Duration codes through the same ePulseDur parse as the OP1 table.
        /// </summary>
        private void Fill_OP2_Pulse_Duration_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in OP2_Pulse_Duration.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // For a key naming a member worth 5, Value becomes the byte 5, just as in the
                    // OP1 table.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.ePulseDur), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);                
                return;
            }
        }

        #endregion

        #region OP3 Pulse Duration


        /// <summary>
        /// Binds the ComboBox to OP3_Pulse_Duration with the Language column as text and Value as
        /// the selected code.
        /// </summary>
        public void Fill_OP3_Pulse_Duration(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.OP3_Pulse_Duration;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";               
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }


        /// <summary>
        /// Derives OP3_Pulse_Duration codes from ePulseDur, stopping at the first key that fails to
        /// parse or to fit in a byte.
        /// </summary>
        private void Fill_OP3_Pulse_Duration_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in OP3_Pulse_Duration.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.ePulseDur), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);                
                return;
            }
        }

        #endregion

        #region OP4 Pulse Duration



        /// <summary>
        /// Binds the ComboBox to OP4_Pulse_Duration, showing the Language column and returning
        /// Value through SelectedValue.
        /// </summary>
        public void Fill_OP4_Pulse_Duration(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.OP4_Pulse_Duration;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";            
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Derives OP4_Pulse_Duration codes from ePulseDur, so they line up with the other three
        /// pulse tables.
        /// </summary>
        private void Fill_OP4_Pulse_Duration_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in OP4_Pulse_Duration.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.ePulseDur), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);                
                return;
            }
        }

        #endregion

        #region Call Type



        /// <summary>
        /// Binds the ComboBox to Call_Type, taking its Value column as stored, since none of these
        /// methods derive it.
        /// </summary>
        public void Fill_Call_Type(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.Call_Type;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }
        #endregion

        #region Baud Rate

        /// <summary>
        /// Binds the ComboBox to Baud_Rate, with the Language column as text and Value as
        /// SelectedValue.
        /// </summary>
        public void Fill_Baud_Rate(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.Baud_Rate;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }



        /// <summary>
        /// Derives Baud_Rate codes from eCommExpBaud. This works only while every member's
        /// underlying value is 0 to 255; a member whose value were an actual rate such as 9600
        /// would overflow Convert.ToByte and stop the fill at that row.
        /// </summary>
        private void Fill_Baud_Rate_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Baud_Rate.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // An unknown or wrongly cased key throws ArgumentException, leaving the
                    // remaining rows unchanged.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eCommExpBaud), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }

        #endregion


        #region Data Bits

        /// <summary>
        /// Binds the ComboBox to Data_Bits, showing the Language column and yielding Value as the
        /// selected code.
        /// </summary>
        public void Fill_Data_Bits(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.Data_Bits;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";                
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Derives Data_Bits codes from eCommExpDataBits, so the bound ComboBox reports enum codes
        /// rather than whatever Value held before.
        /// </summary>
        private void Fill_Data_Bits_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Data_Bits.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // A key naming a member worth 8 would store the byte 8; a key naming no member
                    // throws and ends the loop.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eCommExpDataBits), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }
        #endregion


        #region Stop Bits

        /// <summary>
        /// Binds the ComboBox to Stop_Bits, with the Language column as display text and Value as
        /// SelectedValue.
        /// </summary>
        public void Fill_Stop_Bits(System.Windows.Forms.ComboBox ComboBox)
        {
            try
            {
                ComboBox.DataSource = this.Stop_Bits;
                ComboBox.DisplayMember = Language;
                ComboBox.ValueMember = "Value";            
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
            }
        }

        /// <summary>
        /// Derives Stop_Bits codes from eCommExpStopaBits, one row at a time, until a key fails to
        /// parse or to fit in a byte.
        /// </summary>
        private void Fill_Stop_Bits_Value()
        {
            try
            {
                string strKey = null;
                object vEnum = 0;
                foreach (var row in Stop_Bits.Rows)
                {
                    strKey = ((global::System.Data.DataRow)(row))["PrimaryKey"].ToString();
                    // The parse is case-sensitive; a key differing from a member name only in case
                    // throws and leaves this and later rows as they were.
                    vEnum = global::System.Enum.Parse(typeof(DsConfig.eCommExpStopaBits), strKey);
                    ((global::System.Data.DataRow)(row))["Value"] = global::System.Convert.ToByte(vEnum);
                }
                return;
            }
            catch (global::System.Exception ex)
            {
                SyreLix.Utility.clsLogger.LogMessageToFile(ex);
                return;
            }
        }

        #endregion

    }
}
