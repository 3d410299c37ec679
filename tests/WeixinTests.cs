/*
 * Exercises the access token call and a template message post against a local stub.
 */
using System.Web.Script.Serialization;
using Common;
using Xunit;

// Talks to stubs/weixin.py, started by test.sh on port 18080 with this appid and secret.
public class WeixinTests
{
    /// <summary>
    /// xUnit creates a new instance for each test, so the stub address and AppID are reset before
    /// each one, while each test sets its own secret.
    /// </summary>
    public WeixinTests()
    {
        weixin.Api = "http://127.0.0.1:18080";
        user.information_AppID = "wxtestappid";
    }

    [Fact]
    public void TokenThenTemplateMessageIsSent()
    {
        user.information_AppSecret = "wxtestsecret";
        string token = new weixin().GetLatestAccess_token();
        Assert.NotEqual("", token);

        JavaScriptSerializer json = new JavaScriptSerializer();
        PushMessage message = new PushMessage
        {
            touser = "openid",
            template_id = "template",
            data = new CashModel { first = new DataFontStyle { value = "车辆已出厂", color = "#173177" } }
        };
        // The token goes in the query string and the message as JSON, and errcode 0 with a msgid
        // means the stub accepted it.
        string answer = weixin.HttpPost(weixin.Api + "/cgi-bin/message/template/send?access_token=" + token, json.Serialize(message));
        WxResult result = json.Deserialize<WxResult>(answer);
        Assert.Equal(0, result.errcode);
        Assert.NotNull(result.msgid);
    }

    [Fact]
    public void WrongSecretGivesNoToken()
    {
        user.information_AppSecret = "wrong";
        // A rejected secret is expected to yield an empty token rather than an exception.
        Assert.Equal("", new weixin().GetLatestAccess_token());
    }
}
