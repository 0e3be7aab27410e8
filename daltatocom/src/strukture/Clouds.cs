/*
 * Carries one integer property, all, with no logic around it.
 */
namespace daltato.com.strukture
{
    public class Clouds
    {
        public int all { get; set; }
    }
}
