/*
 * Builds object predicates from typed functions and combines them with short-circuit OR and AND.
 */
namespace CydaTra
{
    public static class PredicateHelper<T>
    {
        public static System.Predicate<object> Create(System.Func<T, bool> function)
        {
            // Objects not of type T, including null, give false without calling function.
            return new System.Predicate<object>((object o) => o is T t ? function(t) : false);
        }

        public static System.Predicate<object> CompoundOr(params System.Predicate<object>[] predicates)
        {
            return new System.Predicate<object>(o =>
            {
                // Stops at the first true; an empty list gives false.
                foreach (System.Predicate<object> predicate in predicates)
                {
                    if (predicate(o))
                        return true;
                }
                return false;
            });
        }

        public static System.Predicate<object> CompoundAnd(params System.Predicate<object>[] predicates)
        {
            return new System.Predicate<object>(o =>
            {
                // Stops at the first false; an empty list gives true.
                foreach (System.Predicate<object> predicate in predicates)
                {
                    if (predicate(o) == false)
                        return false;
                }
                return true;
            });
        }
    }
}
