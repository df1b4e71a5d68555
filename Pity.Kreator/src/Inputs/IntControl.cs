namespace Pity.Kreator.Inputs
{
    /// <summary>
    /// Whole-number variant of <see cref="CurrentyControl"/> (counts, whole-zloty amounts).
    /// </summary>
    public class IntControl : CurrentyControl
    {
        protected override int Miejsca
        {
            get { return 0; }
        }
    }
}
