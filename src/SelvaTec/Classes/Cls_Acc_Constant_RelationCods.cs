/*
 * Declares an empty internal class with no fields, properties or methods.
 */
namespace SelvaTec.Classes
{
    class Cls_Acc_Constant_RelationCods
    {
    }
}
