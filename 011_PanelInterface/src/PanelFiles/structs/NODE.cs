using PanelInterface.PanelFiles.structs;

namespace PanelInterface.panelFiles.structs
{
    /// <summary>
    /// Internal struct used for indexing into arrays of tables
    /// </summary>
    internal struct NODE : IStruct
    {
        /// <summary>
        /// Wraps node so arrays of nodes can be indexed through IStruct.
        /// </summary>
        private node value;

        /// <summary>
        /// Private constructor used to convert from NODEs to their underlying type.
        /// </summary>
        /// <param name="value">NODE to convert.</param>
        private NODE(node value)
        {
            this.value = value;
        }

        /// <summary>
        /// Converts the struct to a NODE.
        /// </summary>
        /// <param name="value">Struct to convert.</param>
        /// <returns>Struct converted to NODE.</returns>
        public static implicit operator NODE(node value)
        {
            return new NODE(value);
        }

        /// <summary>
        /// Converts the NODE to an instance of the underlying type.
        /// </summary>
        /// <param name="b">NODE to convert.</param>
        /// <returns>Struct instance of the underlying type.</returns>
        public static implicit operator node(NODE b)
        {
            return b.value;
        }

        /// <summary>
        /// Determines the size, in bytes, of the actual struct.
        /// </summary>
        /// <returns>Size of the underlying struct, in bytes.</returns>
        public int SizeOf()
        {
            return value.SizeOf();
        }
    }
}
