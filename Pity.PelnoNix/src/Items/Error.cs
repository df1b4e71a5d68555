/*
 * Holds one server error as a numeric Code and a Desc text. ApiClass joins the Desc values of
 * ReturnItem.Errors with newlines into its Error message.
 */
namespace Pity.PelnoNix.Items
{
    public class Error
    {
        private int code;
        public int Code
        {
            get
            {
                return code;
            }
            set
            {
                code = value;
            }
        }
        public string Desc
        {
            get
            {
                return desc;
            }
            set
            {
                desc = value;
            }
        }
        /// <summary>
        /// Empty by default, so an entry whose JSON lacks desc adds an empty line to the joined
        /// text.
        /// </summary>
        private string desc = string.Empty;
        public Error()
        { }
        public Error(int code, string desc)
        {
            this.code = code;
            this.desc = desc;
        }
    }
}
