#!/bin/bash
# Builds, then runs the start program as a user would and checks its log.
set -e
dotnet build
echo | dotnet run --no-build -- k | grep -E '^interstitial k [1-9][0-9]{0,5}$'
diff - <({ printf 'wall\nwall\npause\nresume\n'; sleep 30; echo wall; } | uid=u7 dotnet run --no-build -- k) <<EOF
Supersonic.Agent.start
started
client side callbacks True
Supersonic.Agent.initOfferwall
offerwall k u7
Supersonic.Agent.initRewardedVideo
rewarded video k u7
Supersonic.Agent.initInterstitial
interstitial k u7
play 0
sound wall
OnApplicationPause = True
paused
OnApplicationPause = False
resumed
play 0
sound wall
EOF
echo passed
