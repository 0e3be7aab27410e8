# First state of the stand-in router: RouterOS API commands, one a line ("quoted" values may hold spaces).
/system/identity/set =name=MikroTik
/system/routerboard/set =routerboard=true =model=RB941-2nD =board-name=hAP-lite =serial-number=8C1A0B2C3D4E =firmware-type=qca9531L =current-firmware=6.48.6 =upgrade-firmware=6.48.6
/system/resource/set =uptime=3d4h12m9s =version="6.48.6 (long-term)" =build-time="Dec/09/2021 12:00:00" =free-memory=14802944 =total-memory=33554432 =cpu=MIPS =cpu-count=1 =cpu-frequency=650 =cpu-load=7 =free-hdd-space=9240576 =total-hdd-space=16777216 =architecture-name=mipsbe =board-name=hAP-lite =platform=MikroTik
/ip/dns/set =servers=192.168.88.1 =allow-remote-requests=true
/ip/accounting/set =enabled=false
/interface/add =name=ether1 =type=ether =mtu=1500 =mac-address=CC:2D:E0:11:22:01 =tx-byte=1843560128 =rx-byte=9723412544 =tx-packet=10234567 =rx-packet=12876543 =running=true =disabled=false =comment=WAN
/interface/add =name=ether2 =type=ether =mtu=1500 =mac-address=CC:2D:E0:11:22:02 =tx-byte=734120448 =rx-byte=102334976 =tx-packet=803112 =rx-packet=512043 =running=true =disabled=false
/interface/add =name=ether3 =type=ether =mtu=1500 =mac-address=CC:2D:E0:11:22:03 =tx-byte=0 =rx-byte=0 =tx-packet=0 =rx-packet=0 =running=false =disabled=false
/interface/add =name=wlan1 =type=wlan =mtu=1500 =mac-address=CC:2D:E0:11:22:04 =tx-byte=8512344064 =rx-byte=1423007744 =tx-packet=9120334 =rx-packet=6034511 =running=true =disabled=false
/interface/add =name=bridge =type=bridge =mtu=1500 =mac-address=CC:2D:E0:11:22:02 =tx-byte=9186432000 =rx-byte=1511201280 =tx-packet=9815002 =rx-packet=6499870 =running=true =disabled=false =comment=hotspot
/interface/ethernet/add =name=ether1 =default-name=ether1 =mac-address=CC:2D:E0:11:22:01 =speed=100Mbps =running=true =disabled=false
/interface/ethernet/add =name=ether2 =default-name=ether2 =mac-address=CC:2D:E0:11:22:02 =speed=100Mbps =running=true =disabled=false
/interface/ethernet/add =name=ether3 =default-name=ether3 =mac-address=CC:2D:E0:11:22:03 =speed=100Mbps =running=false =disabled=false
/ip/address/add =address=192.168.88.1/24 =network=192.168.88.0 =interface=ether2 =disabled=false
/ip/address/add =address=10.5.50.1/24 =network=10.5.50.0 =interface=bridge =disabled=false
/ip/dhcp-client/add =interface=ether1 =status=bound =address=100.64.10.2/24 =gateway=100.64.10.1 =disabled=false
/ip/dhcp-server/add =name=dhcp1 =interface=bridge =address-pool=hs-pool-1 =lease-time=1h =disabled=false
/ip/arp/add =address=10.5.50.10 =mac-address=3C:A0:67:10:00:10 =interface=bridge =dynamic=true
/ip/arp/add =address=10.5.50.20 =mac-address=3C:A0:67:10:00:20 =interface=bridge =dynamic=true
/ip/firewall/filter/add =chain=input =action=accept =protocol=tcp =dst-port=8728 =comment=api =disabled=false
/ip/firewall/filter/add =chain=forward =action=passthrough =comment="hotspot counters" =dynamic=true =disabled=false
/ip/firewall/nat/add =chain=srcnat =action=masquerade =out-interface=ether1 =disabled=false
/ip/firewall/nat/add =chain=dstnat =action=redirect =to-ports=64872 =protocol=tcp =dst-port=53 =comment="hotspot dns" =dynamic=true =disabled=false
/ip/firewall/mangle/add =chain=prerouting =action=mark-connection =new-connection-mark=hs-conn =in-interface=bridge =disabled=false
/ip/firewall/connection/add =protocol=tcp =src-address=10.5.50.10:51544 =dst-address=10.5.50.1:80 =tcp-state=established =timeout=23h59m50s
/ip/firewall/address-list/add =list=blocked =address=10.5.50.99 =disabled=false
/ip/hotspot/add =name=hotspot1 =interface=bridge =address-pool=hs-pool-1 =profile=hsprof1 =idle-timeout=5m =keepalive-timeout=none =addresses-per-mac=2 =disabled=false
/ip/hotspot/user/profile/add =name=default =shared-users=1 =idle-timeout=none =keepalive-timeout=2m =status-autorefresh=1m
/ip/hotspot/user/profile/add =name=1hour =shared-users=1 =rate-limit=1M/2M =idle-timeout=none =keepalive-timeout=2m =status-autorefresh=1m
/ip/hotspot/user/add =name=andi =password=andi123 =profile=default =comment=andi =uptime=3h12m5s =bytes-in=52428800 =bytes-out=314572800
/ip/hotspot/user/add =name=vc1001 =password=vc1001 =profile=1hour =comment=voucher1 =limit-uptime=1h =uptime=0s
/ip/hotspot/user/add =name=vc1002 =password=vc1002 =profile=1hour =comment=voucher2 =limit-uptime=1h =uptime=25m10s =bytes-in=2097152 =bytes-out=15728640
/ip/hotspot/user/add =name=vc1003 =password=vc1003 =profile=1hour =comment=voucher3 =limit-uptime=1h =uptime=1h =bytes-in=4194304 =bytes-out=41943040 =disabled=true
/ip/hotspot/active/add =server=hotspot1 =user=andi =address=10.5.50.10 =mac-address=3C:A0:67:10:00:10 =login-by=http-chap =uptime=1h5m2s =idle-time=0s =bytes-in=10485760 =bytes-out=73400320 =packets-in=30122 =packets-out=61990 =comment=andi
/ip/hotspot/active/add =server=hotspot1 =user=vc1002 =address=10.5.50.11 =mac-address=3C:A0:67:10:00:11 =login-by=http-chap =uptime=25m10s =session-time-left=34m50s =idle-time=12s =bytes-in=2097152 =bytes-out=15728640 =packets-in=6120 =packets-out=13044 =comment=voucher2
/ip/hotspot/host/add =mac-address=3C:A0:67:10:00:10 =address=10.5.50.10 =to-address=10.5.50.10 =server=hotspot1 =uptime=1h5m20s =idle-time=0s =bytes-in=10485760 =bytes-out=73400320 =authorized=true =bypassed=false =found-by="UDP :68 -> :67" =comment=andi
/ip/hotspot/host/add =mac-address=3C:A0:67:10:00:11 =address=10.5.50.11 =to-address=10.5.50.11 =server=hotspot1 =uptime=26m1s =idle-time=12s =bytes-in=2097152 =bytes-out=15728640 =authorized=true =bypassed=false =found-by="UDP :68 -> :67" =comment=voucher2
/ip/hotspot/host/add =mac-address=3C:A0:67:10:00:20 =address=10.5.50.20 =to-address=10.5.50.20 =server=hotspot1 =uptime=3d4h1m =idle-time=1h2m3s =bytes-in=1048576 =bytes-out=524288 =authorized=true =bypassed=true =found-by="UDP :68 -> :67" =comment="printer kasir"
/ip/hotspot/host/add =mac-address=3C:A0:67:10:00:30 =address=10.5.50.30 =to-address=10.5.50.30 =server=hotspot1 =uptime=4m10s =idle-time=5s =bytes-in=20480 =bytes-out=61440 =authorized=false =bypassed=false =found-by="UDP :68 -> :67"
/ip/hotspot/host/add =mac-address=3C:A0:67:10:00:31 =address=10.5.50.31 =to-address=10.5.50.31 =server=hotspot1 =uptime=58s =idle-time=20s =bytes-in=4096 =bytes-out=8192 =authorized=false =bypassed=false =found-by="UDP :68 -> :67"
/ip/hotspot/ip-binding/add =mac-address=3C:A0:67:10:00:20 =address=10.5.50.20 =to-address=10.5.50.20 =server=all =type=bypassed =comment="printer kasir"
/ppp/active/add =name=pppoe-budi =service=pppoe =caller-id=3C:A0:67:20:00:01 =address=10.10.10.2 =uptime=2d1h3m =encoding="" =session-id=0x81400001 =limit-bytes-in=0 =limit-bytes-out=0 =radius=false
/ppp/active/add =name=pppoe-sari =service=pppoe =caller-id=3C:A0:67:20:00:02 =address=10.10.10.3 =uptime=5h12m40s =encoding="" =session-id=0x81400002 =limit-bytes-in=0 =limit-bytes-out=0 =radius=false
/log/add =time=00:00:04 =topics=system,info =message="router rebooted"
/log/add =time=00:00:09 =topics=interface,info =message="ether1 link up (speed 100M, full duplex)"
/log/add =time=00:00:12 =topics=dhcp,info =message="dhcp-client on ether1 got IP address 100.64.10.2"
/log/add =time=00:01:30 =topics=hotspot,info,debug =message="andi (10.5.50.10): logged in"
