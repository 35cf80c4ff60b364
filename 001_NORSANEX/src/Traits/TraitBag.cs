namespace NORSANEX.Traits
{
    /// <summary>
    /// Per-object state of a trait, kept in a member property of the object. TraitProxy&lt;T&gt;
    /// creates a bag on first access through its constructor taking the proxy.
    /// </summary>
    public class TraitBag
    {
        public TraitProxy TraitProxy { get; private set; }

        public TraitBag(TraitProxy traitProxy)
        {
            this.TraitProxy = traitProxy;
        }
    }
}
