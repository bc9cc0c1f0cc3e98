/*
 * Carries the user's choice of whether to email and/or print a purchase order; the parameterless
 * constructor means neither.
 */
namespace WindowsApplication2.Prompts
{
    public class cPoSavePrompt
    {
        public cPoSavePrompt()
        {
            Email = false;
            Print = false;
        }

        public cPoSavePrompt(bool email, bool print)
        {
            Email = email;
            Print = print;
        }
        public bool Email { get; set; }
        public bool Print { get; set; }
    }
}
