/// <summary>
/// Event ids sent through Controller; each id is distinct.
/// </summary>
public class GameEvent
{
    public class SysEvent
    {
        public const int EVENT_SYS_PLATFORM_BELRAVEL_LOGIN_RESULT = 1;
        public const int EVENT_SYS_PLATFORM_VIVO_LOGIN_RESULT = 2;
        public const int EVENT_SYS_PLATFORM_WDJ_LOGIN_RESULT = 3;
        public const int kMSGIDX_REQ_PAY_SUCCESS = 4;
        public const int ACT_CARD_PAY_NOT_FINISHED = 5;
    }

    public class UIEvent
    {
        public const int EVENT_UI_SHOW_UI = 101;
    }
}
