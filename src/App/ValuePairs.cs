namespace App
{
    /// <summary>
    /// Two values kept together; the named pairs below read them under their callers' names.
    /// </summary>
    internal abstract class ValuePair<TFirst, TSecond>
    {
        protected readonly TFirst First;
        protected readonly TSecond Second;

        protected ValuePair(TFirst first, TSecond second)
        {
            First = first;
            Second = second;
        }
    }

    /// <summary>
    /// A catalog diameter and the head left with it.
    /// </summary>
    internal class DiameterHeight<TDiameter, THeight> : ValuePair<TDiameter, THeight>
    {
        public DiameterHeight(TDiameter diameter, THeight height) : base(diameter, height) { }
        public TDiameter Diameter() { return First; }
        public THeight Height() { return Second; }
    }

    /// <summary>
    /// A diameter difference and the manifold row it was taken from.
    /// </summary>
    internal class DiffDiamPair<TDiffDiam, TCollector> : ValuePair<TDiffDiam, TCollector>
    {
        public DiffDiamPair(TDiffDiam diffDiam, TCollector collector) : base(diffDiam, collector) { }
        public TDiffDiam DiffDiam() { return First; }
        public TCollector Collector() { return Second; }
    }

    /// <summary>
    /// A design outcome and the position it was found at.
    /// </summary>
    internal class OutcomePosition<TOutcome, TPosition> : ValuePair<TOutcome, TPosition>
    {
        public OutcomePosition(TOutcome outcome, TPosition position) : base(outcome, position) { }
        public TOutcome Outcome() { return First; }
        public TPosition Position() { return Second; }
    }
}
