namespace eDeklaracje.Schemas.PIT28
{
    /// <summary>
    /// Base of the PIT-28 adapters; all the work is done by eDeklaracje.Schemas.AdapterCore.
    /// </summary>
    public abstract class AdapterCore : Schemas.AdapterCore
    {
    }
}
