#!/usr/bin/env python3
"""Stand-in for the AI chat-completion service: an OpenAI-style POST .../chat/completions on
127.0.0.1, port $REHAB_AI_PORT (default 8090, the endpoint of the AI configuration in data.sql).
The answer is computed from the prompt: under each heading the prompt asks for (训练小结,
家庭指导方案) it quotes the prompt's filled-in "名称：内容" lines back. Tokens are counted as
characters. "stream": true gives server-sent events, a few characters per chunk, the usage chunk
when stream_options.include_usage is set, then data: [DONE]; "stub-delay=N" in the prompt waits
N ms before each chunk (so a test can stop a stream), and "stub-plain" makes it answer a streaming
request with the plain reply. No Bearer key gives 401."""
import json, os, re, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

HEADINGS = ('训练小结', '家庭指导方案')


def answer(prompt):
    lines = [l.strip() for l in prompt.splitlines() if re.search(r'：\S', l)]
    parts = ['## %s\n%s' % (h, '\n'.join('- ' + l for l in lines if h in l or not any(x in l for x in HEADINGS)))
             for h in HEADINGS if h in prompt]
    return '\n\n'.join(parts) or '\n'.join(lines) or prompt


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        if not self.path.endswith('/chat/completions'):
            return self.reply(404, {'error': {'message': 'not found'}})
        if not re.match(r'Bearer \S', self.headers.get('Authorization', '')):
            return self.reply(401, {'error': {'message': 'no API key'}})
        body = json.loads(self.rfile.read(int(self.headers.get('Content-Length', 0))) or b'{}')
        prompt = '\n'.join(m.get('content', '') for m in body.get('messages', []) if m.get('role') == 'user')
        text = answer(prompt)
        usage = {'prompt_tokens': len(prompt), 'completion_tokens': len(text), 'total_tokens': len(prompt) + len(text)}
        model = body.get('model', 'stand-in')
        if not body.get('stream') or 'stub-plain' in prompt:
            return self.reply(200, {'object': 'chat.completion', 'model': model, 'usage': usage, 'choices': [
                {'index': 0, 'message': {'role': 'assistant', 'content': text}, 'finish_reason': 'stop'}]})
        delay = re.search(r'stub-delay=(\d+)', prompt)
        self.send_response(200)
        self.send_header('Content-Type', 'text/event-stream; charset=utf-8')
        self.end_headers()
        try:
            for i in range(0, len(text), 6):
                time.sleep(int(delay.group(1)) / 1000 if delay else 0)
                self.event({'object': 'chat.completion.chunk', 'model': model, 'usage': None, 'choices': [
                    {'index': 0, 'delta': {'content': text[i:i + 6]}, 'finish_reason': None}]})
            if (body.get('stream_options') or {}).get('include_usage'):
                self.event({'object': 'chat.completion.chunk', 'model': model, 'usage': usage, 'choices': []})
            self.wfile.write(b'data: [DONE]\n\n')
        except (BrokenPipeError, ConnectionResetError):
            pass  # the client stopped reading

    def event(self, obj):
        self.wfile.write(b'data: ' + json.dumps(obj, ensure_ascii=False).encode() + b'\n\n')

    def reply(self, status, obj):
        data = json.dumps(obj, ensure_ascii=False).encode()
        self.send_response(status)
        self.send_header('Content-Type', 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(os.environ.get('REHAB_AI_PORT', '8090'))), Handler).serve_forever()
