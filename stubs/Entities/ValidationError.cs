// Stand-in for the vendor's validation error: an error found by a check of an item (its code and its
// description), as the error lists of the forms show it.
public partial class ValidationError
{
    public object Code { get; set; }

    public object Description { get; set; }

    public ValidationError()
    {
    }

    public ValidationError(object code, object description)
    {
        Code = code;
        Description = description;
    }
}
