using System.ComponentModel;

namespace SMTPdiagnostic
{
    /// <summary>
    /// One extra message header.
    /// </summary>
    public class Header
    {
        public string Key { get; set; } = "";
        public string Value { get; set; } = "";

        public override string ToString()
        {
            return $"{Key}: {Value}";
        }
    }

    /// <summary>
    /// The extra headers of a message. A BindingList lets a bound ListBox follow Add, RemoveAt and Clear.
    /// </summary>
    public class HeaderList : BindingList<Header>
    {
    }
}
