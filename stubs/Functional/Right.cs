// Functional stand-in (the maker's library is not served by any registry): the right case of an IEither.
namespace Functional
{
    public class Right<L, R> : IEither<L, R>
    {
        public Right(R value)
        {
            Value = value;
        }

        public R Value { get; }
    }
}
