#!/bin/bash
# Runs the example, which ferments, inspects, saves and loads a barrel, against its expected output.
if dotnet run --project example | diff - example/expected.txt; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
