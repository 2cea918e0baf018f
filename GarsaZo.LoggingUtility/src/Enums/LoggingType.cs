using System.ComponentModel;


namespace GarsaZo.LoggingUtility.Enums;

/// <summary>
/// 로깅 타입 열거형
/// </summary>
public enum LoggingType
{
    /// <summary>
    /// 빈칸 로그
    /// </summary>
    [Description("EMPTY")]
    Empty = default,

    /// <summary>
    /// 디버그 로그
    /// </summary>
    [Description("DEBUG")]
    Debug,

    /// <summary>
    /// 에러 로그
    /// </summary>
    [Description("ERROR")]
    Error,

    /// <summary>
    /// 소프트 에러 로그
    /// </summary>
    [Description("SOFT ERROR")]
    SoftError,

    /// <summary>
    /// 하드 에러 로그
    /// </summary>
    [Description("HARD ERROR")]
    HardError,
}
