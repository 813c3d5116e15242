/*
 * Enum of three POU kinds. Program has the underlying value 0, so it is the default value of an
 * unset PouType.
 */
namespace ProjectTree.Messages
{
    public enum PouType
    {
        Program,
        FunctionBlock,
        Function
    }
}
