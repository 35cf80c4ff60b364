namespace NORSANEX
{
    public static class BasicObjectExtension
    {
        /// <summary>
        /// True when there is no wrapper, or its native object is gone.
        /// </summary>
        public static bool IsNull(this BasicObject o)
        {
            return o == null || !o.HasSwigHandle();
        }
    }
}
