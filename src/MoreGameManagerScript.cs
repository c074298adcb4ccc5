// 更多游戏 (原生端接口见 TALTANORMoreGamesAdapter)
public class MoreGameManagerScript
{
    public MoreGameManagerScript()
    {

    }
}
