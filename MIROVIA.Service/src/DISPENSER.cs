namespace MIROVIA.Service
{
    /// <summary>
    /// Values are single command bytes sent to the coin hoppers, starting at 0x31; each must match
    /// what the dispenser expects.
    /// </summary>
    public enum DISPENSER
    {
        //  Hopper出币机
        DISPENSER_RESET = 0x31, //  复位
        DISPENSER_ISSUE_1 = 0x32, //1-5 角币Hopper
        DISPENSER_ISSUE_2 = 0x33, //1元Hopper

        DISPENSER_CALL_BACK = 0x34, //  出币完成返回

    }
}
