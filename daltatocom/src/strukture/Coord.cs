/*
 * Carries a longitude and latitude pair as two unvalidated double properties.
 */
namespace daltato.com.strukture
{
    public class Coord
    {
        public double lon { get; set; }
        public double lat { get; set; }
    }
}
