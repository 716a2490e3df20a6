/*
 * Plain entity classes, each with an integer Id; AracTanimlama also holds a Kod string.
 */
namespace GalbeLor.Logistic.Model
{
    public class AracTanimlama
    {
        public int Id { get; set; }
        public string Kod { get; set; }
    }

    public class SoforTanimlama
    {
        public int Id { get; set; }
    }

    public class KisiAracYetkisi
    {
        public int Id { get; set; }
    }
}
