// Functional stand-in (the maker's library is not served by any registry): the left case of an IEither.
namespace Functional
{
    public class Left<L, R> : IEither<L, R>
    {
        public Left(L value)
        {
            Value = value;
        }

        public L Value { get; }
    }
}
