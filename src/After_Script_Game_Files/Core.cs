public partial class RMScript
{
    // index is 1-based: 1 is the first value.
    private float Core_GetArrayValue(int index, float[] array)
    {
        // Index 0, or one past the array length, throws IndexOutOfRangeException.
        return array[index - 1];
    }
}
