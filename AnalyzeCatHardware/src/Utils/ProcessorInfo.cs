/*
 * Processor text fields, with Speed also kept as text, plus an integer ProcessorID.
 */
namespace AnalyzeCatHardware.Utils
{
    class ProcessorInfo
    {
        public string Model { get; set; }
        public string Description { get; set; }
        public string Vendor { get; set; }
        public string Speed { get; set; }

        public int ProcessorID { get; set; }
    }
}
