#!/usr/bin/env bash
# Builds and starts the application as ./start does, checks it over HTTP, then stops it.
cd "$(dirname "$0")" || exit 1
bash start & start=$!
url=http://127.0.0.1:8080
curl -s -o /dev/null --retry 90 --retry-connrefused --retry-delay 2 $url/
pass=0 fail=0
check() { # name, pattern, how many lines of the response hold it, curl's arguments
    if [ "$(curl -s -i "${@:4}" | grep -c "$2")" = "$3" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
check "Update redirects to Index" $'^Location: /\r$' 1 -d "ID=1&Name=x" $url/Default1/Update
check "Update with an empty Name redirects to Index" $'^Location: /\r$' 1 -d "ID=1&Name=" $url/Default1/Update
check "an unknown action answers 404" "^HTTP/1.1 404" 1 $url/Default1/Nothing
check "/ shows the six items" "^<li>[1-6] asdfasdf</li>" 6 $url/
check "Select shows the six items through the Index view" "^<li>[1-6] asdfasdf</li>" 6 $url/Default1/Select
kill $start; wait $start
echo "$pass passed, $fail failed"
[ $fail = 0 ]
