// 武将 id 由服务器与数据表给出；以下为"无武将"的取值
public enum HeroId
{
    Unknow,
    None = Unknow,
    没有 = Unknow,
}
