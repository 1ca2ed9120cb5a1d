/*
 * Carries one point read from an import: its number, type and function codes with their
 * descriptions, zone, output group, name, behaviour flags, visibility and owning module number.
 * Every value is passed in through the constructor.
 */
namespace IxnoTix
{
    public class Point
    {
        #region Properties

        public int Number { get; set; }
        public string NumberDescription { get; set; }
        public int Type { get; set; }
        public string TypeDescription { get; set; }
        public int Function { get; set; }
        public int AccFunction { get; set; }
        public string AccFunctionDescription { get; set; }
        /// <summary>
        /// Null when the import found no column or no integer for this value. The same holds for
        /// Zone and ECSEvtNumber.
        /// </summary>
        public int? OutputGroup { get; set; }
        public int? Zone { get; set; }
        public int NameIndex { get; set; }
        public string Name { get; set; }
        public bool IsSingleStation { get; set; }
        public bool IsMultiStation { get; set; }
        public bool IsSilencing { get; set; }
        public bool IsLatching { get; set; }
        public bool IsSupervise { get; set; }

        public int? ECSEvtNumber { get; set; }

        public bool Visible { get; set; }
        /// <summary>
        /// Number from the device header row whose SKId matches the point's, or 0 when the importer
        /// found no such row.
        /// </summary>
        public int Module { get; set; }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Assigns each argument to its property unchanged; fSingleStation, fMultiStation,
        /// fSilencing, fLatching and fSupervise set IsSingleStation, IsMultiStation, IsSilencing,
        /// IsLatching and IsSupervise.
        /// </summary>
        public Point(
            int number,
            string numberDescription,
            int type,
            string typeDescription,
            int function,
            int accFunction,
            string accFunctionDescription,
            int? outputGroup,
            int? zone,
            int nameIndex,
            string name,
            bool fSingleStation,
            bool fMultiStation,
            bool fSilencing,
            bool fLatching,
            bool fSupervise,
            int? ecsEvtNumber,
            bool visible,
            int module)
        {
            Number = number;
            NumberDescription = numberDescription;
            Type = type;
            TypeDescription = typeDescription;
            Function = function;
            AccFunction = accFunction;
            AccFunctionDescription = accFunctionDescription;
            OutputGroup = outputGroup;
            Zone = zone;
            NameIndex = nameIndex;
            Name = name;
            IsSingleStation = fSingleStation;
            IsMultiStation = fMultiStation;
            IsSilencing = fSilencing;
            IsLatching = fLatching;
            IsSupervise = fSupervise;
            ECSEvtNumber = ecsEvtNumber;
            Visible = visible;
            Module = module;
        }

        #endregion Constructor
    }
}
