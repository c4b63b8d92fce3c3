/*
 * Defines lookup of a stored specification by its concrete type, returned as the shared
 * specification type.
 */
namespace Ralnonor.DesktopTrader.ValidationSpec
{
    public interface ISpecificationBank<TSpec>
    {
        TSpec GetSpecification<T>() where T : TSpec;
    }
}
