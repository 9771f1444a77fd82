#!/usr/bin/env bash
# Builds and starts the application as ./start does, checks it over HTTP, then stops it.
cd "$(dirname "$0")" || exit 1
bash start & start=$!
url=http://127.0.0.1:8080
curl -s -o /dev/null --retry 90 --retry-connrefused --retry-delay 2 $url/
pass=0 fail=0
check() { # name, pattern the response must hold, curl's arguments
    if curl -s -i "${@:3}" | grep -q "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
check "Update redirects to Index" $'^Location: /\r$' -d "ID=1&Name=x" $url/Default1/Update
check "Update with an empty Name redirects to Index" $'^Location: /\r$' -d "ID=1&Name=" $url/Default1/Update
check "an unknown action answers 404" "^HTTP/1.1 404" $url/Default1/Nothing
kill $start; wait $start
echo "$pass passed, $fail failed"
[ $fail = 0 ]
