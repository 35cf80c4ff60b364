namespace NORSANEX.Traits
{
    /// <summary>
    /// What every TraitProxy&lt;T&gt; shares: the object it was built for.
    /// </summary>
    public class TraitProxy
    {
        public object Target { get; private set; }

        public TraitProxy(object target)
        {
            this.Target = target;
        }
    }
}
