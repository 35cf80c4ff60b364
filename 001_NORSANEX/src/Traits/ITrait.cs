namespace NORSANEX.Traits
{
    /// <summary>
    /// An object that takes traits: it hands out the TraitProxy&lt;T&gt; built for itself, through
    /// which the trait reaches the members it requires.
    /// </summary>
    public interface ITrait
    {
        object GetTraitProxy();
    }

    /// <summary>
    /// An object that takes the tree trait of TraitNode; it must also declare the member property
    /// that trait requires.
    /// </summary>
    public interface ITraitNode : ITrait
    {
    }
}
