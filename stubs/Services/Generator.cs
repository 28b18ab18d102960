// Plain stand-in for the article generator, OpenAI's chat completions API (POST
// /v1/chat/completions with a Bearer key and "messages"). No package served here can write an
// article, so this only answers in that API's response shape: the text names itself as the
// stand-in's and is made of the last user message, so that GPTForm can run.
using System;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Services
{
    static class Generator
    {
        public static void Serve(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.Url.AbsolutePath != "/v1/chat/completions" || request.HttpMethod != "POST")
            {
                Server.Json(response, 404, Error("Invalid URL (" + request.HttpMethod + " " + request.Url.AbsolutePath + ")", "invalid_request_error"));
                return;
            }
            string authorization = request.Headers["Authorization"] ?? "";
            // The real API also answers 401 for a key it does not know; this accepts any non-empty
            // Bearer key.
            if (!authorization.StartsWith("Bearer ") || authorization.Substring(7).Trim() == "")
            {
                Server.Json(response, 401, Error("You didn't provide an API key.", "invalid_request_error"));
                return;
            }
            JObject body = JObject.Parse(Encoding.UTF8.GetString(Server.Body(request)));
            JArray messages = body["messages"] as JArray;
            if (messages == null || messages.Count == 0)
            {
                Server.Json(response, 400, Error("'messages' is a required property", "invalid_request_error"));
                return;
            }
            string prompt = (string)(messages.LastOrDefault(m => (string)m["role"] == "user") ?? messages.Last())["content"] ?? "";
            string content = prompt.Trim() + "\r\n\r\n(Written by the local stand-in for the article generator, which has no language model: it gives back the request.)";
            // The real API counts usage in tokens from the model's tokenizer; these figures count
            // whitespace-separated words instead.
            int promptTokens = messages.Sum(m => Words((string)m["content"]));
            Server.Json(response, 200, new JObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
                ["object"] = "chat.completion",
                ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ["model"] = body["model"] ?? "gpt-3.5-turbo",
                ["choices"] = new JArray(new JObject
                {
                    ["index"] = 0,
                    ["message"] = new JObject { ["role"] = "assistant", ["content"] = content },
                    ["finish_reason"] = "stop"
                }),
                ["usage"] = new JObject
                {
                    ["prompt_tokens"] = promptTokens,
                    ["completion_tokens"] = Words(content),
                    ["total_tokens"] = promptTokens + Words(content)
                }
            });
        }

        static int Words(string text)
        {
            return (text ?? "").Split(new[] { ' ', '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        static JObject Error(string message, string type)
        {
            return new JObject { ["error"] = new JObject { ["message"] = message, ["type"] = type, ["param"] = null, ["code"] = null } };
        }
    }
}
