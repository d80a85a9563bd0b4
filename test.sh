#!/bin/bash
# Builds, then checks the example on a sum that equals the limit and one that passes it.
dotnet build -v q || exit 1
passed=0
failed=0
check()
{
    got=$(dotnet run --no-build -- $1)
    if [ "$got" = "$2" ]; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL $1: got '$got', wanted '$2'"
    fi
}
check "2 2 4" "4 sendEvent"
check "3 2 4" "5 sendEventAlive"
check "2 2 4 1" "6 sendEvent"
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
