/*
 * A plain, mutable holder of coil width, spans, margins, pitch and tube count. Every field
 * defaults to zero.
 */
namespace DLL_uiCoils.Tables
{
    public class CoilDimensions
    {
        public double Width;
        public double TubeSpan;
        public double FTA;
        public double FTB;
        public double Pitch;
        public double LeftMargin;
        public double RightMargin;
        public int Tubes;

        public CoilDimensions()
        {
        }
    }
}
