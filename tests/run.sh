#!/bin/sh
# Runs bin/CaretHelper.exe as its caller does, with FOCUS set, and checks what it prints.
passed=0 failed=0
check() {
    out=$(FOCUS="$1" mono bin/CaretHelper.exe)
    if [ "$out" = "$2" ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: FOCUS=$1 printed $out, not $2"; fi
}
check "0,0,900,300;100,100,2,20" "100,120"
check "10,20,200,30" "10,50"
check "0,0,900,30" "null"
check "10,20,200,30;" "10,50"
check "" "null"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
