#!/usr/bin/env bash
# Serves the site with serve.sh, which builds it, from a temporary site folder that links to src/bin and
# src/FileUploadHandler.ashx and also holds tests/SessionProbe.ashx; checks uploads and the session through the real host.
set -u
cd "$(dirname "$0")/.."
WORK=$(mktemp -d)
SITE=$WORK/site
mkdir "$SITE"
ln -s "$PWD/src/bin" "$PWD/src/FileUploadHandler.ashx" "$SITE"
cp tests/SessionProbe.ashx "$SITE"
free_port()
{
    local port
    while :; do
        port=$((20000 + RANDOM % 20000))
        (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null || (echo > /dev/tcp/127.0.0.1/$((port + 1))) 2>/dev/null || break
    done
    echo $port
}
PORT=$(free_port)
URL=http://127.0.0.1:$PORT
SITE=$SITE PORT=$PORT ./serve.sh &
SERVE_PID=$!
trap 'kill $SERVE_PID 2>/dev/null; wait $SERVE_PID; rm -rf "$WORK"' EXIT
for _ in $(seq 60); do
    kill -0 $SERVE_PID 2>/dev/null || break
    [ "$(curl -s -o /dev/null -w '%{http_code}' "$URL/SessionProbe.ashx")" = 200 ] && break
    sleep 1
done
passed=0
failed=0
check()
{
    if [ "$2" = "$3" ]; then
        passed=$((passed + 1))
        echo "ok: $1"
    else
        failed=$((failed + 1))
        printf 'FAIL: %s\n  expected: %s\n  got: %s\n' "$1" "$3" "$2"
    fi
}
upload()
{
    curl -s -o /dev/null -w '%{http_code}' -b "$WORK/jar" -c "$WORK/jar" --data-binary @"$1" "$URL/FileUploadHandler.ashx?$2"
}
session()
{
    curl -s -b "$WORK/jar" -c "$WORK/jar" "$URL/SessionProbe.ashx"
}

printf 'hello\nworld\n' > "$WORK/notes.txt"
check "text upload without path answers 200" "$(upload "$WORK/notes.txt" filename=notes.txt)" 200
check "text upload lands in ~/temp" "$(cat "$SITE/temp/notes.txt" 2>&1)" "$(cat "$WORK/notes.txt")"
check "session holds the text upload" "$(session)" "$(printf 'filename_Ext=notes.txt\nFilePath=%s\nfilename=notes\nExt=.txt' "$SITE/temp/notes.txt")"

head -c 3000000 /dev/urandom > "$WORK/photo.jpg"
check "binary upload with path answers 200" "$(upload "$WORK/photo.jpg" "filename=photo.jpg&path=uploads/new")" 200
check "binary upload lands in the new ~/<path> byte for byte" "$(cmp "$WORK/photo.jpg" "$SITE/uploads/new/photo.jpg" 2>&1 && echo same)" same
check "session holds the binary upload" "$(session)" "$(printf 'filename_Ext=photo.jpg\nFilePath=%s\nfilename=photo\nExt=.jpg' "$SITE/uploads/new/photo.jpg")"

check "path that leaves the site answers 400 and writes nothing" "$(upload "$WORK/notes.txt" "filename=notes.txt&path=../outside")$(test -e "$WORK/outside" && echo ', written')" 400
check "filename with a folder part answers 400 and writes nothing" "$(upload "$WORK/notes.txt" filename=../notes.txt)$(test -e "$SITE/notes.txt" && echo ', written')" 400

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
