/*
 * Defines a rule that answers whether a value satisfies it; it is contravariant, so a rule for a
 * base type can stand in for a derived one.
 */
namespace Ralnonor.DesktopTrader.ValidationSpec
{
    public interface ISpecification<in T>
    {
        bool IsSatisfiedBy(T parameter);
    }
}
