# Builds the site into src/bin; run and test serve src/ with fastcgi-mono-server4 behind nginx.
MCS = mcs -target:library -r:System.Web.dll -lib:src/bin
PORT = 8080
FCGI = 9000
PAGE = http://127.0.0.1:$(PORT)/RadControlsWebApp1/WebForm1.aspx
START = fastcgi-mono-server4 /applications=/:$(CURDIR)/src /socket=tcp:127.0.0.1:$(FCGI) & f=$$!; \
	d=$$(mktemp -d); sed 's/8080/$(PORT)/;s/9000/$(FCGI)/' nginx.conf > $$d/nginx.conf; \
	nginx -p $$d/ -c nginx.conf & n=$$!

all: src/bin/RadControlsWebApp1.dll

src/bin/Telerik.Web.UI.dll: stubs/Telerik.Web.UI/*.cs
	mkdir -p src/bin
	$(MCS) -out:$@ $^

src/bin/Welrano.Infrastructure.dll: src/Welrano/Infrastructure/*.cs src/bin/Telerik.Web.UI.dll
	$(MCS) -r:Telerik.Web.UI.dll -out:$@ src/Welrano/Infrastructure/*.cs

src/bin/RadControlsWebApp1.dll: src/RadControlsWebApp1/*.cs src/bin/Welrano.Infrastructure.dll
	$(MCS) -r:Telerik.Web.UI.dll -r:Welrano.Infrastructure.dll -out:$@ src/RadControlsWebApp1/*.cs

run: all
	$(START); trap 'kill $$f $$n' INT; wait

test: PORT = 8181
test: FCGI = 9191
test: all
	export LC_ALL=C; $(START); \
	for i in $$(seq 60); do curl -sf -o /dev/null $(PAGE) && break; sleep 1; done; \
	bash tests/webform1.sh $(PAGE); r=$$?; kill $$f $$n; exit $$r

.PHONY: all run test
