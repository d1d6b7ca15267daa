set -e
r=$PWD
d=$(mktemp -d)
mkdir "$d/srv" "$d/run"
head -c 4096 /dev/urandom > "$d/srv/Calendar.png"
python3 -m http.server 8765 -b 127.0.0.1 -d "$d/srv" & p=$!
trap 'kill $p; rm -rf "$d"' EXIT
dotnet test tests
cd "$d/run"
DROPBOX_CONTENT_URL=http://127.0.0.1:8765/ dotnet run --project "$r/002_DropboxSampleOnConsole"
cmp "$d/srv/Calendar.png" 'C:\Calendar.png'
