#!/usr/bin/env bash
# Posts WebForm1 ($1, its address) as a browser does and checks what comes back.
url=$1 p='ctl00$Main$' passed=0 failed=0
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
post() { # first date, second date, operator (none when empty)
    page=$(curl -s "$url" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        --data-urlencode "${p}PairedDatePicker1=$1" --data-urlencode "${p}PairedRadDatePicker2=$2" ${3:+--data-urlencode "${p}lstOperator=$3"} --data-urlencode "${p}Button1=OK")
}
check() { # name, glob the page must match
    if [[ $page == $2 ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

page=$(curl -s "$url") first=$page
post 2026-12-01 2026-12-20
check "bounds from the pair" '*PairedDatePicker1" value="2026-12-01" max="2026-12-19"*PairedRadDatePicker2" value="2026-12-20" min="2026-12-02"*'
page=$first
post 2026-12-01 2026-12-20 4
check "bound from the operator clicked" '*PairedDatePicker1" value="2026-12-01" max="2026-12-20"*'
check "dates written first" '12/01/2026 00:00:00<br/>12/20/2026 00:00:00*'
check "label before and after the click" '*lblDates">LesserThan<br />12/01/2026 00:00:00 - LesserThanOrEqual<*'
post "" 2026-12-20
check "operator kept in view state" '*lblDates">LesserThanOrEqual<br /> - LesserThanOrEqual<*'
check "no bound from a pair with no date" '*PairedRadDatePicker2" value="2026-12-20" />*'

echo "$passed passed, $failed failed"
[ $failed = 0 ]
