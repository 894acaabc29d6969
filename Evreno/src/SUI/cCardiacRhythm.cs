/*
 * Holds the name of one cardiac rhythm, with no other data.
 */
namespace SUI
{
    public class cCardiacRhythm
    {
        public string name { get; set; }
    }
}
