/*
 * Sends one prompt to an OpenAI-style chat completions endpoint and returns the reply, either
 * streamed piece by piece or all at once. Both public calls build the same JSON body with
 * BuildBody, open and write the POST with CreateRequest, and read token counts with ReadUsage. The
 * resulting AIUsage stays all zero when the reply carries no usage. ResolveMaxTokens supplies the
 * max_tokens value callers pass in. Only the streaming call catches errors; the plain call lets
 * network and JSON errors reach the caller.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Common.AI
{
    /// <summary>
    /// OpenAI 风格的对话补全接口：POST {apiEndpoint}/chat/completions，Bearer 鉴权，提示词作为一条 user 消息
    /// </summary>
    public static class AIChatCompletionClient
    {
        private const int DefaultMaxTokens = 4096;

        /// <summary>未设或不大于 0 时用默认值</summary>
        public static int ResolveMaxTokens(int? maxTokens)
        {
            // Examples: null, 0 and -5 all give 4096; 2000 gives 2000.
            return maxTokens.HasValue && maxTokens.Value > 0 ? maxTokens.Value : DefaultMaxTokens;
        }

        /// <summary>
        /// 流式请求：每段文字交给 onChunk，用量取自最后的 usage 段。取消时抛出 OperationCanceledException；
        /// 请求失败或读不到流时返回 false
        /// </summary>
        public static bool TryStreamChatCompletion(string apiEndpoint, string apiKey, string modelName, int maxTokens, decimal temperature, string prompt,
            bool disableThinking, Action<string> onChunk, out AIUsage usage, CancellationToken token)
        {
            // Being an out parameter, usage is assigned before any return or throw; it stays zero
            // unless a usage chunk arrives.
            usage = new AIUsage();
            // Set only after a data line parses, so a stream with no data lines yields false even
            // without an error.
            bool received = false;
            try
            {
                HttpWebRequest request = CreateRequest(apiEndpoint, apiKey, BuildBody(modelName, maxTokens, temperature, prompt, disableThinking, true));
                // Cancelling aborts the request, which unblocks a waiting GetResponse or ReadLine;
                // the registration is removed when the using block ends.
                using (token.Register(request.Abort))
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // Checked per line so cancellation stops between chunks even while the
                        // stream keeps flowing.
                        token.ThrowIfCancellationRequested();
                        // Server-sent event lines look like "data: {...}"; blank separator lines
                        // and other fields are skipped.
                        if (!line.StartsWith("data:")) continue;
                        // Substring(5) drops the data: prefix and Trim removes the space after it.
                        string data = line.Substring(5).Trim();
                        // [DONE] marks the end of the stream, so reading stops before trying to
                        // parse it as JSON.
                        if (data == "[DONE]") break;
                        JObject chunk = JObject.Parse(data);
                        received = true;
                        // Each usage object replaces the previous one, so the last one wins; the
                        // include_usage option set in BuildBody asks the server to send it.
                        if (chunk["usage"] is JObject chunkUsage) usage = ReadUsage(chunkUsage);
                        // A chunk without choices[0].delta.content, such as one carrying only
                        // usage, yields null and is not passed on.
                        string content = (string)chunk.SelectToken("choices[0].delta.content");
                        // Text already handed to onChunk stays delivered even if a later line
                        // fails and false is returned.
                        if (!string.IsNullOrEmpty(content)) onChunk(content);
                    }
                }
            }
            catch (Exception ex) when (!(ex is OperationCanceledException))
            {
                // 取消时中断请求引起的异常也按取消处理
                token.ThrowIfCancellationRequested();
                // Any other failure, including a bad JSON line or an exception thrown by onChunk,
                // ends the call with false.
                return false;
            }
            // Covers cancellation that lands after the loop ends, such as right after [DONE].
            token.ThrowIfCancellationRequested();
            return received;
        }

        /// <summary>普通请求：返回 choices[0].message.content</summary>
        public static string CallChatCompletion(string apiEndpoint, string apiKey, string modelName, int maxTokens, decimal temperature, string prompt,
            bool disableThinking, out AIUsage usage)
        {
            // There is no try here, so network and parse errors reach the caller.
            usage = new AIUsage();
            HttpWebRequest request = CreateRequest(apiEndpoint, apiKey, BuildBody(modelName, maxTokens, temperature, prompt, disableThinking, false));
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                JObject reply = JObject.Parse(reader.ReadToEnd());
                if (reply["usage"] is JObject replyUsage) usage = ReadUsage(replyUsage);
                // Null when the reply has no choices[0].message.content.
                return (string)reply.SelectToken("choices[0].message.content");
            }
        }

        private static JObject BuildBody(string modelName, int maxTokens, decimal temperature, string prompt, bool disableThinking, bool stream)
        {
            // The prompt is the only message, sent with the user role; there is no system message.
            JObject body = new JObject
            {
                ["model"] = modelName,
                ["messages"] = new JArray(new JObject { ["role"] = "user", ["content"] = prompt }),
                ["max_tokens"] = maxTokens,
                ["temperature"] = temperature,
                ["stream"] = stream
            };
            // include_usage asks for token counts inside the stream, the only place the streaming
            // call gets usage from.
            if (stream) body["stream_options"] = new JObject { ["include_usage"] = true };
            // The thinking field is added only when disableThinking is set; otherwise it is left
            // out entirely.
            if (disableThinking) body["thinking"] = new JObject { ["type"] = "disabled" };
            return body;
        }

        private static HttpWebRequest CreateRequest(string apiEndpoint, string apiKey, JObject body)
        {
            // TrimEnd('/') makes an endpoint with or without trailing slashes give the same URL:
            // .../v1/ and .../v1 both become .../v1/chat/completions.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(apiEndpoint.TrimEnd('/') + "/chat/completions");
            request.Method = "POST";
            request.ContentType = "application/json";
            request.Headers["Authorization"] = "Bearer " + apiKey;
            // Stops the client from sending an Expect: 100-continue header and waiting for the
            // server's go-ahead before the body.
            request.ServicePoint.Expect100Continue = false;
            // The body is compact UTF-8 JSON written here, so callers only need GetResponse
            // afterwards.
            byte[] data = Encoding.UTF8.GetBytes(body.ToString(Formatting.None));
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return request;
        }

        private static AIUsage ReadUsage(JObject usage)
        {
            // Missing counts read as 0.
            int promptTokens = (int?)usage["prompt_tokens"] ?? 0;
            int completionTokens = (int?)usage["completion_tokens"] ?? 0;
            // If total_tokens is missing it is the sum, so 1200 prompt plus 300 completion gives
            // 1500.
            return new AIUsage
            {
                PromptTokens = promptTokens,
                CompletionTokens = completionTokens,
                TotalTokens = (int?)usage["total_tokens"] ?? promptTokens + completionTokens
            };
        }
    }
}
