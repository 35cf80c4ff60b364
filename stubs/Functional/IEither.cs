// Functional stand-in (the maker's library is not served by any registry): a value that is either a Left or a Right.
namespace Functional
{
    public interface IEither<L, R>
    {
    }
}
