/*
 * Hands callers a choice data handle through the interface, hiding its concrete class.
 */
using Practice.IDAL;
namespace Practice.Factory
{
    public class DALFactory
    {
        public static   IChoiceDataHandle  Create()
        {
            // Each call builds a new instance; nothing is cached or shared.
            return new Practice.DAL.ChoiceDataHandle();
        }
    }
}
