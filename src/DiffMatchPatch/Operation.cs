/*
 * Names the three kinds of diff step: delete, insert and unchanged.
 */
namespace DiffMatchPatch
{
    public enum Operation { DELETE, INSERT, EQUAL }
}
