#!/bin/sh
# The help viewer of the tests (tests.runsettings names it in MONO_HELP_VIEWER): it records the
# file that the program hands over in help-viewer.log, in the working folder.
echo "$1" >> help-viewer.log
