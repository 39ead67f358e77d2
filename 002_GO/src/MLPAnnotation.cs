/*
 * Attribute that puts a note on a field of a screen class: the text, and whether it goes above
 * the field or is appended after it.
 */
public class MLPAnnotation : System.Attribute
{
    public enum AddTypeEnum
    {
        Above,
        Append,
    }

    public string mAnnotation;
    public AddTypeEnum mAddType;

    public MLPAnnotation(string annotation, AddTypeEnum addType = AddTypeEnum.Above)
    {
        mAnnotation = annotation;
        mAddType = addType;
    }

    public string Annotion
    {
        get { return mAnnotation; }
    }

    public AddTypeEnum AnnotationAddType
    {
        get { return mAddType; }
    }
}
