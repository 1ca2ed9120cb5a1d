using PanelInterface.PanelFiles.structs;

namespace PanelInterface.panelFiles.structs
{
    /// <summary>
    /// Internal struct used for indexing into arrays of APP_HDRs
    /// </summary>
    internal struct APP_HDR : IStruct
    {
        /// <summary>
        /// Wraps application_flash_data so arrays of headers can be indexed through IStruct.
        /// </summary>
        private application_flash_data value;

        /// <summary>
        /// Private constructor used to convert from APP_HDRs to their underlying type.
        /// </summary>
        /// <param name="value">APP_HDR to convert.</param>
        private APP_HDR(application_flash_data value)
        {
            this.value = value;
        }

        /// <summary>
        /// Converts the struct to an APP_HDR.
        /// </summary>
        /// <param name="value">Struct to convert.</param>
        /// <returns>Struct converted to APP_HDR.</returns>
        public static implicit operator APP_HDR(application_flash_data value)
        {
            return new APP_HDR(value);
        }

        /// <summary>
        /// Converts the APP_HDR to an instance of the underlying type.
        /// </summary>
        /// <param name="b">APP_HDR to convert.</param>
        /// <returns>Struct instance of the underlying type.</returns>
        public static implicit operator application_flash_data(APP_HDR b)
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
