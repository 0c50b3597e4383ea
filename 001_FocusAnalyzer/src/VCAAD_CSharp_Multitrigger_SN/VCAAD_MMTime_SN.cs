/*
 * Holds a rectangle with double edges and a readable text form, plus a class that mirrors
 * activity-detection parameters for native marshalling. The class is filled by copying each field
 * of a GscADParams, casting each value to the declared width.
 */
using System;
using System.Windows.Forms;
using GEUTEBRUECK.GeViScope.Wrapper;
using GEUTEBRUECK.GeViScope.Wrapper.DBI;
namespace VCAAD_CSharp_Multitrigger_SN
{
    public struct TDoubleRect
    {
        public double Top;
        public double Left;
        public double Right;
        public double Bottom;
        
        public override string ToString()
        {
            // Example output is "Top = '0.1', Left = '0', Right = '1', Bottom = '0.5'", and the
            // number format follows the current culture.
            return string.Format("Top = '{0}', Left = '{1}', Right = '{2}', Bottom = '{3}'", Top, Left, Right, Bottom);
        }
    }

    /// <summary>
    /// Sequential layout marshals the fields in declaration order, so reordering them changes the
    /// native block.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Ansi)]
    public class VCAADParams
    {
        public UInt16         Supression;         // Rausch-Unterdrückung
        public UInt16         MotionThreshold;    // Bewegungsgrenzwert
        public UInt16         SignalThreshold;    // Signalgrenzwert
        /// <summary>
        /// Example: a value of 4 gives a 30 ms cycle.
        /// </summary>
        public byte        MeasureCycle;       // Bewegungsmeßtakt (1 Einheit = 7,5 ms)
        public byte      reserved1;          // Reserviert
        public UInt32         AudioLevel;         // ab wann wird Tonbewegung erkannt
        public UInt32      reserved2;          // Reserviert
        /// <summary>
        /// Example: 250 means 2.5 s.
        /// </summary>
        public UInt32         AlarmDuration;      // Laenge des Zeitbereiches der Auswertung (*0.01s) alter Parameter
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
        public UInt32[] AlarmInhibitDuration; // Pause nach Trigger (*0.01s) 4 Eintraege alter Parameter
        public GscActivityFlags Flags;              // Flags
        /// <summary>
        /// 72 × 22 = 1584 bytes, one sensitivity byte per cell, embedded inline.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 72 * 22)]
        public byte[]     CellParam;          // Bewegungsüberwachung sensitivität 72x22 Cell

        public VCAADParams(GscADParams gscParams)
        {
            // C# casts are unchecked by default, so a wider source value keeps only its low bits;
            // for example, 70000 becomes 4464 as UInt16.
            this.Supression = (UInt16)gscParams.Supression;
            this.MotionThreshold = (UInt16)gscParams.MotionThreshold;
            this.SignalThreshold = (UInt16)gscParams.SignalThreshold;
            this.MeasureCycle = (byte)gscParams.MeasureCycle;
            this.reserved1 = (byte)gscParams.reserved1;
            this.AudioLevel = (UInt32)gscParams.AudioLevel;
            this.reserved2 = (UInt32)gscParams.reserved2;
            this.AlarmDuration = (UInt32)gscParams.AlarmDuration;
            this.Flags = gscParams.Flags;


            // Both arrays are allocated at their full marshalled size, so shorter source arrays
            // leave trailing zeros.
            this.AlarmInhibitDuration = new UInt32[4]; // Pause nach Trigger (*0.01s) 4 Eintraege alter Parameter
            this.CellParam = new byte[72 * 22];

            // The loops run over the source lengths, so a source array longer than 4 or 1584
            // entries throws IndexOutOfRangeException.
            for (int i = 0; i < gscParams.AlarmInhibitDuration.Length; i++)
            {
                this.AlarmInhibitDuration[i] = (UInt32)gscParams.AlarmInhibitDuration[i];
            }
            for (int i = 0; i < gscParams.CellParam.Length; i++)
            {
                this.CellParam[i] = (byte)gscParams.CellParam[i];
            }

       }


    }
}
